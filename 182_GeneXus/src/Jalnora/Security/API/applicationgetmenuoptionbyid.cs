/*
 * Looks up one menu option of an application's menu and returns it together with a list of errors.
 * Each entry point copies the application, menu id and option id into fields, then calls
 * initialize and executePrivate in that order. executePrivate requires the application to have a
 * non-blank GUID. If it has one, it sets the requested id on a fresh option object and passes it
 * to applicationmenuoptionapi with the action "Display", which fills the option and supplies the
 * error list. Otherwise it adds a single error with code 39. cleanup runs at the end of every run.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;

namespace Jalnora.Security.API
{
	public class applicationgetmenuoptionbyid : GeneXus.Procedure.GXProcedure
	{
		long AV15MenuId ;
		long AV14MenuOptionId ;
		bool AV13isOk ;
		SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ;
		GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV12Errors ;
		SdtApplicationSDT AV8Application ;
		SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		SdtErrorSDT AV11Error ;
		/// <summary>
		/// Standalone use: the procedure creates and owns its context and loads the data stores.
		/// IsMain is true, so cleanup closes the connections.
		/// </summary>
		public applicationgetmenuoptionbyid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: the procedure shares the caller's context. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public applicationgetmenuoptionbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. A new option object and error collection are created on every call,
		/// so nothing from an earlier run on the same instance reaches the outputs.
		/// </summary>
		public void execute( SdtApplicationSDT aP0_Application ,
							 long aP1_MenuId ,
							 long aP2_MenuOptionId ,
							 out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
							 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error list is also the return value. The option still
		/// comes back through the out parameter.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
																	   long aP1_MenuId ,
																	   long aP2_MenuOptionId ,
																	   out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV14MenuOptionId = aP2_MenuOptionId;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the lookup on a thread pool thread using a new standalone instance whose context
		/// copies this context's submit settings. The out values are read from this instance's
		/// fields right after queuing, without waiting for the worker.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   long aP1_MenuId ,
								   long aP2_MenuOptionId ,
								   out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
								   out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			applicationgetmenuoptionbyid objapplicationgetmenuoptionbyid;
			objapplicationgetmenuoptionbyid = new applicationgetmenuoptionbyid();
			objapplicationgetmenuoptionbyid.AV8Application = aP0_Application;
			objapplicationgetmenuoptionbyid.AV15MenuId = aP1_MenuId;
			objapplicationgetmenuoptionbyid.AV14MenuOptionId = aP2_MenuOptionId;
			objapplicationgetmenuoptionbyid.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			objapplicationgetmenuoptionbyid.AV12Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationgetmenuoptionbyid.context.SetSubmitInitialConfig(context);
			objapplicationgetmenuoptionbyid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationgetmenuoptionbyid);
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Worker entry: the state object is the instance queued by executeSubmit. Any exception is
		/// written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationgetmenuoptionbyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13isOk = false ;
			// RTrim runs before the emptiness test, so a GUID made only of spaces counts as
			// missing and takes the error branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
			{
				AV10ApplicationMenuOption.gxTpr_Id = AV14MenuOptionId;
				// The out argument replaces the collection created by the entry point, so the
				// caller receives the error list produced by applicationmenuoptionapi.
				new applicationmenuoptionapi(context ).execute(  "Display", AV8Application.gxTpr_Id, AV15MenuId, AV10ApplicationMenuOption, out  AV12Errors) ;
				// isOk becomes true only when the API reported no errors, for example a count of
				// 0.
				if ( AV12Errors.Count == 0 )
				{
					AV13isOk = true ;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 39;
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

		/// <summary>
		/// Runs before every executePrivate and resets the context's error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV11Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

	}

}
