/*
 * Updates one option of an application menu by passing it to applicationmenuoptionapi with the
 * "Update" action, and reports the outcome as a success flag plus an error list. execute and
 * executeUdp copy their arguments into fields, call initialize, run executePrivate, then copy the
 * fields back to the outputs. executeSubmit fills a new instance the same way and queues that
 * instance's executePrivate on the thread pool. The API is called only when the menu has a
 * non-blank GUID; otherwise one coded error is added. Every run ends in cleanup, which closes
 * connections only for an instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	public class applicationmenuupdatemenuoption : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and loads the data stores; IsMain = true
		/// makes cleanup close the connections at the end of the run.
		/// </summary>
		public applicationmenuupdatemenuoption( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain = false leaves that context's connections open
		/// for the caller.
		/// </summary>
		public applicationmenuupdatemenuoption( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
							 long aP1_ApplicationId ,
							 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
							 out bool aP3_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV14ApplicationId = aP1_ApplicationId;
			this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			// The flag starts false and the list starts empty, so a run that never reaches the API
			// still returns a usable list.
			this.AV13isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
										long aP1_ApplicationId ,
										SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
										out bool aP3_isOk )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV14ApplicationId = aP1_ApplicationId;
			this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			this.AV13isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_isOk=this.AV13isOk;
			this.aP4_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
								   long aP1_ApplicationId ,
								   SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
								   out bool aP3_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationmenuupdatemenuoption objapplicationmenuupdatemenuoption;
			objapplicationmenuupdatemenuoption = new applicationmenuupdatemenuoption();
			objapplicationmenuupdatemenuoption.AV9ApplicationMenu = aP0_ApplicationMenu;
			objapplicationmenuupdatemenuoption.AV14ApplicationId = aP1_ApplicationId;
			objapplicationmenuupdatemenuoption.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			objapplicationmenuupdatemenuoption.AV13isOk = false ;
			objapplicationmenuupdatemenuoption.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationmenuupdatemenuoption.context.SetSubmitInitialConfig(context);
			objapplicationmenuupdatemenuoption.initialize();
			// The prepared instance goes to the pool thread as the state object, and
			// executePrivateCatch casts it back and runs it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationmenuupdatemenuoption);
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationmenuupdatemenuoption)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then rethrown on the pool thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			this.AV13isOk = false ;
			// RTrim makes a GUID of only spaces count as empty, so such a menu goes straight to
			// the error branch without calling the API.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) )
			{
				// The API's out parameter replaces AV12Errors entirely, so the list created in
				// execute is discarded and success depends only on what the API returns.
				new applicationmenuoptionapi(context ).execute(  "Update",  AV14ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
				// isOk turns true only for an empty error list; a single returned error leaves it
				// false.
				if ( AV12Errors.Count == 0 )
				{
					AV13isOk = true ;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 237;
				// The message text is looked up from the numeric code, so the error carries both
				// the code and its description.
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			AV11Error = new SdtErrorSDT(context);
			// Clears the context error state before each run.
			context.Gx_err = 0;
		}

		private long AV14ApplicationId ;
		private bool AV13isOk ;
		private bool aP3_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private SdtErrorSDT AV11Error ;
	}

}
