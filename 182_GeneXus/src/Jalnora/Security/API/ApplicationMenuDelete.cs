/*
 * Deletes a menu from an application by passing the "Delete" action to applicationmenuapi and
 * returns a success flag plus an error list. executePrivate requires a non-blank application Guid;
 * with one, it hands the application's Id and the menu to the API and reports success only when
 * the returned error list is empty. With a blank Guid it adds error 39 instead. execute and
 * executeSubmit both create the error collection before initialize; executeSubmit runs the work on
 * a new instance queued to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class applicationmenudelete : GXProcedure
	{
		public applicationmenudelete( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public applicationmenudelete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtApplicationSDT aP0_Application ,
							 SdtApplicationMenuSDT aP1_ApplicationMenu ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV9ApplicationMenu = aP1_ApplicationMenu;
			this.AV11isOk = false ;
			// Created here rather than in initialize; on the Guid path the API's out parameter
			// replaces it, so the list returned is the API's.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
														 SdtApplicationMenuSDT aP1_ApplicationMenu ,
														 out bool aP2_isOk )
		{
			// The errors are the return value, while the flag comes back through the out
			// parameter.
			execute(aP0_Application, aP1_ApplicationMenu, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   SdtApplicationMenuSDT aP1_ApplicationMenu ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			applicationmenudelete objapplicationmenudelete;
			objapplicationmenudelete = new applicationmenudelete();
			objapplicationmenudelete.AV8Application = aP0_Application;
			objapplicationmenudelete.AV9ApplicationMenu = aP1_ApplicationMenu;
			objapplicationmenudelete.AV11isOk = false ;
			objapplicationmenudelete.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationmenudelete.context.SetSubmitInitialConfig(context);
			objapplicationmenudelete.initialize();
			// Returns before the queued instance finishes; the outputs below come from this
			// instance's fields.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapplicationmenudelete);
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationmenudelete)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logged and rethrown, so the failure is not swallowed.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts false on every run; only an empty error list from the API sets it true.
			AV11isOk = false ;
			// The check uses the Guid, while the API call below is keyed by the Id.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
			{
				new applicationmenuapi(context ).execute( "Delete",  AV8Application.gxTpr_Id,  AV9ApplicationMenu, out  AV10Errors) ;
				if ( AV10Errors.Count == 0 )
				{
					AV11isOk = true ;
				}
			}
			else
			{
				// A new error object replaces the one from initialize; its message is looked up
				// from code 39 and added at position 0.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 39;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
				AV10Errors.Add(AV12Error, 0);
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

		/// <summary>
		/// Only prepares the error object and clears Gx_err; the error collection is set up by the
		/// callers.
		/// </summary>
		public override void initialize( )
		{
			AV12Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private bool AV11isOk ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private SdtErrorSDT AV12Error ;
	}

}
