/*
 * Adds a menu option to an application's menu through the menu-option API, and returns a success
 * flag and a list of errors. A caller supplies the application, the menu id and the option.
 * execute, executeUdp or executeSubmit copies them into fields, runs initialize and then
 * executePrivate, which does the work and ends with cleanup. The insert is attempted only when the
 * application carries a non-blank Guid; otherwise a single coded error is returned. Success means
 * the API call came back with no errors.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;

namespace Jalnora.Security.API
{
	[SerializableAttribute()]
	public class applicationaddmenuoption : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, so IsMain is true and
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public applicationaddmenuoption( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			
			context.SetDefaultTheme(  "Modern" );
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public applicationaddmenuoption( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point; isOk starts false and the error list starts empty on every
		/// call, so results from an earlier call never carry into this one.
		/// </summary>
		public void execute( SdtApplicationSDT aP0_Application ,
							 long aP1_MenuId ,
							 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
							 out bool aP3_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			this.AV13isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Does the same run as execute, but the error list is also the return value for callers
		/// that want it as a function result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
														 long aP1_MenuId ,
														 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
														 out bool aP3_isOk )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			this.AV13isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread, using a fresh instance that takes the caller's
		/// context settings through SetSubmitInitialConfig; this method returns without waiting for
		/// that work.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   long aP1_MenuId ,
								   SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
								   out bool aP3_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationaddmenuoption objapplicationaddmenuoption;
			objapplicationaddmenuoption = new applicationaddmenuoption();
			objapplicationaddmenuoption.AV8Application = aP0_Application;
			objapplicationaddmenuoption.AV15MenuId = aP1_MenuId;
			objapplicationaddmenuoption.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			objapplicationaddmenuoption.AV13isOk = false ;
			objapplicationaddmenuoption.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationaddmenuoption.context.SetSubmitInitialConfig(context);
			objapplicationaddmenuoption.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationaddmenuoption);
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Thread-pool callback that logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationaddmenuoption)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas */
			AV13isOk = false;
			// RTrim runs before the check, so a Guid made only of spaces counts as blank and takes
			// the error branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
			{
				// The out argument replaces the error list with the one the API returns, so isOk
				// depends only on that list.
				new applicationmenuoptionapi(context ).execute( "Insert", AV8Application.gxTpr_Id, AV15MenuId, AV10ApplicationMenuOption, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					AV13isOk = true;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				// Error code 39 gets its text from the error-messages domain, so the message
				// always matches the code.
				AV11Error.gxTpr_Code = 39;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private long AV15MenuId ;
		private bool AV13isOk ;
		private bool aP3_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private SdtErrorSDT AV11Error ;
	}

}
