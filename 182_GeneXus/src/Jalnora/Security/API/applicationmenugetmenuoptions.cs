/*
 * Lists the options of one application menu a page at a time, as ApplicationMenuOptionSDT objects,
 * and returns any errors in a separate collection. Each entry point copies its inputs into fields,
 * calls initialize to build the row buffers and the DataStoreProvider, and then runs
 * executePrivate. executePrivate opens the repository connection and turns the caller's page start
 * into an offset. When the menu has a GUID it calls S111, which walks cursor 0 and, for each row,
 * can also run cursor 1 for properties and cursor 2 for descriptions. All methods share state
 * through instance fields, and every path through executePrivate ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Services;
using System.Security.Cryptography;
using RSACryptoServiceProvider = System.Security.Cryptography.RSACryptoServiceProvider;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using Jalnora.Security.API;

namespace Jalnora.Security.API {
	/// <summary>
	/// Works as a GXProcedure: results build up in AV12ApplicationMenuOptions and AV17Errors, and
	/// the entry points copy them to the out parameters.
	/// </summary>
	public class applicationmenugetmenuoptions : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup closes the connections this instance opened.
		/// </summary>
		public applicationmenugetmenuoptions( )
		{
				context = new GeneXus.Application.GxContext( );
				DataStoreUtil.LoadDataStores( context);
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Default");
				IsMain = true;
				context.SetDefaultTheme("Modern");

		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and clears IsMain, so cleanup leaves
		/// the shared connections open for the caller.
		/// </summary>
		public applicationmenugetmenuoptions( IGxContext context )
		{
				this.context = context;
				IsMain = false;
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Default");
		}

		public void  release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Result and error collections are created fresh on each call, so
		/// output from an earlier call on the same instance does not carry over. initialize must
		/// run before executePrivate because S111 reads through the provider that initialize
		/// creates.
		/// </summary>
		public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
		                     long aP1_ApplicationId ,
		                     SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
		                     out GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
		                     out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			this.AV12ApplicationMenuOptions = new GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security") ;
			this.AV17Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Same flow as execute, but it also returns the error collection so a caller can test its
		/// Count directly; the option list still comes back through the out parameter.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
		                                                               long aP1_ApplicationId ,
		                                                               SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
		                                                               out GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			this.AV12ApplicationMenuOptions = new GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security") ;
			this.AV17Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
			return AV17Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread in a separate instance, whose context is set up
		/// from this one by SetSubmitInitialConfig. The out values are read from this instance
		/// rather than the queued one, so they do not hold the background results.
		/// </summary>
		public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
		                           long aP1_ApplicationId ,
		                           SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
		                           out GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
		                           out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationmenugetmenuoptions objapplicationmenugetmenuoptions;
			objapplicationmenugetmenuoptions = new applicationmenugetmenuoptions();
			objapplicationmenugetmenuoptions.AV9ApplicationMenu = aP0_ApplicationMenu;
			objapplicationmenugetmenuoptions.AV8ApplicationId = aP1_ApplicationId;
			objapplicationmenugetmenuoptions.AV19MenuOptionFilter = aP2_MenuOptionFilter;
			objapplicationmenugetmenuoptions.AV12ApplicationMenuOptions = new GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "jalnora.security") ;
			objapplicationmenugetmenuoptions.AV17Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationmenugetmenuoptions.context.SetSubmitInitialConfig(context);
			objapplicationmenugetmenuoptions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(executePrivateCatch), objapplicationmenugetmenuoptions);
			aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Thread-pool callback: an exception is written to the event log and then rethrown, so it
		/// still propagates.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationmenugetmenuoptions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Opens the cache repository connection; the repository's Id becomes the first query
			// parameter in S111. Any error ends the call with those errors as output and an empty
			// option list.
			new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV17Errors) ;
			if ( AV17Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// Turns the caller's 1-based Start into a 0-based offset, and leaves values of 0 or
			// less as they are; for example, Start 3 becomes 2.
			if ( AV19MenuOptionFilter.gxTpr_Start > 0 )
			{
				AV19MenuOptionFilter.gxTpr_Start = (int)(AV19MenuOptionFilter.gxTpr_Start-1);
			}
			// A GUID that is empty or only spaces counts as missing: no query runs, and error code
			// 39 is added with its text taken from gxdomaingamerrormessages.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid), "") != 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return  ;
				}
			}
			else
			{
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 39;
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
				AV17Errors.Add(AV16Error, 0);
			}
			this.cleanup();
		}

		/// <summary>
		/// Pages through the menu's options with cursor 0 and builds one SDT per row. The query is
		/// keyed on repository id, application id and menu id, narrowed by the filter's GUID and
		/// its padded name, description and type, and bounded by the paging values.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00GA2 */
			GXPagingFrom2 = AV19MenuOptionFilter.gxTpr_Start+1;
			// From is offset+1 and To is offset+Limit. Example: caller Start 3, Limit 10 gives
			// offset 2, so From is 3 and To is 12; Start 0, Limit 10 gives From 1 and To 10.
			GXPagingTo2 = AV19MenuOptionFilter.gxTpr_Start+AV19MenuOptionFilter.gxTpr_Limit;
			// Hands the filter values, the current row fields and the id values to cursor 0
			// through dynParam, together with a type code array; this has to happen before the
			// execute below opens the cursor.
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
			                                     7, 7, 7, 7, 7, 7, 10, 7, 10, 7, 3, 4, 4, 3, 4, 4
			                                     }
			});
			// Name and description are right-trimmed and then padded with '%' to 254 characters,
			// and type is padded to 1 character. For example, name "Ad " becomes "Ad" followed by
			// 252 '%', and an empty type becomes "%".
			AV19MenuOptionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Name), 254, "%");
			AV19MenuOptionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Description), 254, "%");
			AV19MenuOptionFilter_gxTpr_Type = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Type), 1, "%");
			// Parameters bind by position, and the paging bounds appear in the order From, To, To,
			// From, From. Keep this list in step with the cursor definition in
			// applicationmenugetmenuoptions__default.
			pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV8ApplicationId, AV9ApplicationMenu.gxTpr_Id, AV19MenuOptionFilter.gxTpr_Guid, AV19MenuOptionFilter_gxTpr_Name, AV19MenuOptionFilter_gxTpr_Description, AV19MenuOptionFilter_gxTpr_Type, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// Status 101 marks the end of the cursor. Each readNext refills the one-slot P00GA2
			// buffers, which are then copied into the A fields below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The row's repository, application and menu ids are kept in fields because the
				// property and description cursors are keyed on exactly these three values.
				A604AppMnuId = P00GA2_A604AppMnuId[0];
				A131AppId = P00GA2_A131AppId[0];
				A1RepId = P00GA2_A1RepId[0];
				A639AppMnuOptType = P00GA2_A639AppMnuOptType[0];
				A617AppMnuOptDsc = P00GA2_A617AppMnuOptDsc[0];
				// The n-prefixed flags receive the null indicators read with each value; only the
				// values themselves go into the SDT.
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
				// A new SDT is made for each row, so entries already added to the result are not
				// overwritten by later rows.
				AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
				AV10ApplicationMenuOption.gxTpr_Id = A614AppMnuOptId;
				AV10ApplicationMenuOption.gxTpr_Guid = A615AppMnuOptGUID;
				AV10ApplicationMenuOption.gxTpr_Name = A616AppMnuOptName;
				AV10ApplicationMenuOption.gxTpr_Type = A639AppMnuOptType;
				AV10ApplicationMenuOption.gxTpr_Order = (short)(A707AppMnuOptOrder);
				AV10ApplicationMenuOption.gxTpr_Description = A617AppMnuOptDsc;
				AV10ApplicationMenuOption.gxTpr_Datecreated = A618AppMnuOptCreDate;
				AV10ApplicationMenuOption.gxTpr_Usercreated = A619AppMnuOptCreUser;
				AV10ApplicationMenuOption.gxTpr_Dateupdated = A620AppMnuOptUpdDate;
				AV10ApplicationMenuOption.gxTpr_Userupdated = A621AppMnuOptUpdUser;
				// When LoadProperties is set, cursor 1 runs for this row while cursor 0 stays
				// open. Cursor 1 is closed before the next row so that it can be executed again.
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
						// A new PropertySDT is made for each property row, for the same reason as
						// the option SDT.
						AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
						AV11ApplicationMenuOptionProp.gxTpr_Id = A626AppMnuPropId;
						AV11ApplicationMenuOptionProp.gxTpr_Token = A628AppMnuPropToken;
						AV11ApplicationMenuOptionProp.gxTpr_Value = A629APPMnuPropValue;
						AV10ApplicationMenuOption.gxTpr_Properties.Add(AV11ApplicationMenuOptionProp, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				// When LoadDescriptions is set, cursor 2 follows the same pattern and yields one
				// DescriptionSDT per language row, holding the language id, name and text.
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
				// The option is added only after its properties and descriptions are attached;
				// readNext then moves cursor 0 to the next row.
				AV12ApplicationMenuOptions.Add(AV10ApplicationMenuOption, 0);
				pr_default.readNext(0);
			}
			// If the query returns no rows, the loop is skipped and the option list stays empty.
			pr_default.close(0);
		}

		/// <summary>
		/// Closes connections only when this instance owns the context (IsMain), then calls
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			// CloseOpenCursors is empty; S111 closes each cursor itself.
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
		/// Resets every field before a run. Each P00GA buffer is a one-element array that the
		/// provider refills for each row. The three buffer groups are passed to DataStoreProvider
		/// in the order 0, 1, 2, and S111 uses these same indexes in execute, readNext and close.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Paging bounds, worked out in S111 from the filter's offset and Limit.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV14CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A707AppMnuOptOrder ;
		private long AV8ApplicationId ;
		private long AV9ApplicationMenu_gxTpr_Id ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private string AV19MenuOptionFilter_gxTpr_Guid ;
		/// <summary>
		/// Padded copies of the filter's name, description and type as they are sent to cursor 0;
		/// the filter object keeps its unpadded values.
		/// </summary>
		private string AV19MenuOptionFilter_gxTpr_Name ;
		private string AV19MenuOptionFilter_gxTpr_Description ;
		private string AV19MenuOptionFilter_gxTpr_Type ;
		private string scmdbuf ;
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
		/// <summary>
		/// Tested after S111 so that executePrivate can stop early.
		/// </summary>
		private bool returnInSub ;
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
		/// <summary>
		/// Looked up in the constructors; the queries here all go through pr_default.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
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
		private int[] P00GA3_A1RepId ;
		private long[] P00GA3_A131AppId ;
		private long[] P00GA3_A604AppMnuId ;
		private string[] P00GA3_A626AppMnuPropId ;
		private string[] P00GA3_A628AppMnuPropToken ;
		private string[] P00GA3_A629APPMnuPropValue ;
		private bool[] P00GA3_n629APPMnuPropValue ;
		private int[] P00GA4_A1RepId ;
		private long[] P00GA4_A131AppId ;
		private long[] P00GA4_A604AppMnuId ;
		private string[] P00GA4_A692AppMnuLngId ;
		private string[] P00GA4_A684AppMnuNameLng ;
		private bool[] P00GA4_n684AppMnuNameLng ;
		private string[] P00GA4_A685AppMnuDscLng ;
		private bool[] P00GA4_n685AppMnuDscLng ;
		private GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		/// <summary>
		/// Result collections, created by the entry points and copied to the out parameters.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtApplicationMenuOptionSDT> AV12ApplicationMenuOptions ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private SdtDescriptionSDT AV15Description ;
		private SdtPropertySDT AV11ApplicationMenuOptionProp ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtErrorSDT AV16Error ;
		private SdtApplicationMenuOptionFilterSDT AV19MenuOptionFilter ;
	}

}
