/*
 * Deletes one menu option from an application by calling applicationmenuoptionapi with the action
 * "Delete", the application's Id, the menu id and the option, then reports success and errors.
 * Each entry point copies its arguments into fields and calls initialize before executePrivate,
 * which reads those fields and ends in cleanup. If the application's Guid is blank after
 * right-trimming, no delete is attempted and a single error with code 39 is returned instead. isOk
 * becomes true only when the delete call returns no errors.
 */
#pragma warning disable 162
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	public class applicationdeletemenuoption : GXProcedure
	{
		/// <summary>
		/// Standalone use: the instance builds its own context and loads the data stores, and
		/// IsMain true makes cleanup close that context's connections.
		/// </summary>
		public applicationdeletemenuoption( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves the connections open for the
		/// caller.
		/// </summary>
		public applicationdeletemenuoption( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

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
		/// Runs the same steps as execute, but returns the error collection as its result, with
		/// isOk still returned as an out value.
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
		/// Queues the work on a thread-pool thread using a fresh instance whose context is set up
		/// from this one. The out values are copied from this instance's fields as soon as the work
		/// is queued, without waiting for the background run.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   long aP1_MenuId ,
								   SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
								   out bool aP3_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationdeletemenuoption objapplicationdeletemenuoption;
			objapplicationdeletemenuoption = new applicationdeletemenuoption();
			objapplicationdeletemenuoption.AV8Application = aP0_Application;
			objapplicationdeletemenuoption.AV15MenuId = aP1_MenuId;
			objapplicationdeletemenuoption.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			objapplicationdeletemenuoption.AV13isOk = false ;
			objapplicationdeletemenuoption.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationdeletemenuoption.context.SetSubmitInitialConfig(context);
			objapplicationdeletemenuoption.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (object)(objapplicationdeletemenuoption));
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception to the event log and then throws it
		/// again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationdeletemenuoption)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV13isOk = false;
			// A Guid of "   " trims to empty and takes the error branch.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
			{
				// The out argument replaces AV12Errors, so the count check below sees only the
				// errors reported by this delete.
				new applicationmenuoptionapi(context ).execute(  "Delete",  AV8Application.gxTpr_Id,  AV15MenuId,  AV10ApplicationMenuOption, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					AV13isOk = true;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 39;
				// The message text is looked up from the error code instead of being written here.
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
			// Runs on both branches, so connections are handled the same way whether or not the
			// delete happened.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates an empty error object and resets the context's error code before each run.
		/// </summary>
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
