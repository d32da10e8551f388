/*
 * Deletes one menu option from an application by handing the "Delete" action to
 * applicationmenuoptionapi, and reports a success flag plus an error collection. Callers enter
 * through execute (runs in line), executeUdp (returns the errors) or executeSubmit (goes through
 * SubmitImpl); each stores its arguments in fields, resets isOk and creates a fresh error
 * collection. ExecutePrivate reads those fields and leaves its results in AV13isOk and AV12Errors,
 * which the entry method then copies to its out parameters. An application Id of 0 skips the API
 * call and yields error code 39 instead.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationdeletemenuoption : GXProcedure
	{
		public applicationdeletemenuoption( )
		{
			// This constructor owns its context, so IsMain makes cleanup close the connections;
			// the context-taking constructor below shares the caller's context and leaves its
			// connections open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationdeletemenuoption( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the collection created on the line above with another empty one
			// and also prepares AV11Error.
			initialize();
			ExecutePrivate();
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
														 long aP1_MenuId ,
														 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
														 out bool aP3_isOk )
		{
			// The out argument lands in a field and is discarded; the same collection is returned
			// through AV12Errors.
			execute(aP0_Application, aP1_MenuId, aP2_ApplicationMenuOption, out aP3_isOk, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_Application ,
									 long aP1_MenuId ,
									 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
									 out bool aP3_isOk ,
									 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8Application = aP0_Application;
			this.AV15MenuId = aP1_MenuId;
			this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
			this.AV13isOk = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOk=this.AV13isOk;
			aP4_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13isOk = false;
			// An Id of 0 is treated as no application.
			if ( ! ( (0==AV8Application.gxTpr_Id) ) )
			{
				// The API hands back its own error collection, replacing AV12Errors, so isOk
				// becomes true only when that collection comes back empty.
				new applicationmenuoptionapi(context ).execute( "Delete", AV8Application.gxTpr_Id, AV15MenuId, AV10ApplicationMenuOption, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					AV13isOk = true;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 39;
				// The message text is looked up from the code, so it follows whatever
				// gxdomaingamerrormessages maps to 39.
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
			// Runs on both branches, so cursors and, for a standalone run, connections are
			// released before the outputs are copied out.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11Error = new SdtErrorSDT(context);
		}

		private long AV15MenuId ;
		private bool AV13isOk ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtErrorSDT AV11Error ;
		private bool aP3_isOk ;
	}

}
