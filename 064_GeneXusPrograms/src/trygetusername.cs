/*
 * Turns a GAM user GUID into a trimmed user name. If the repository lookup reports any error, the
 * trimmed GUID itself is returned, so callers get a displayable string instead of an error.
 * execute and executeUdp set the input, run initialize and executePrivate, and return the name;
 * executeSubmit queues a separately prepared instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.Services;
using System.Web;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class trygetusername : GeneXus.Procedure.GXProcedure
	{
		public trygetusername( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public trygetusername( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 out string aP1_UserName )
		{
			this.AV10UserGUID = aP0_UserGUID;
			this.AV11UserName = "" ;
			initialize();
			executePrivate();
			aP1_UserName=this.AV11UserName;
		}

		/// <summary>
		/// Return-value form, used inline by callers that only need the name, such as when building
		/// log messages.
		/// </summary>
		public string executeUdp( string aP0_UserGUID )
		{
			this.AV10UserGUID = aP0_UserGUID;
			this.AV11UserName = "" ;
			initialize();
			executePrivate();
			aP1_UserName=this.AV11UserName;
			return AV11UserName ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								   out string aP1_UserName )
		{
			trygetusername objtrygetusername;
			objtrygetusername = new trygetusername();
			objtrygetusername.AV10UserGUID = aP0_UserGUID;
			objtrygetusername.AV11UserName = "" ;
			objtrygetusername.context.SetSubmitInitialConfig(context);
			objtrygetusername.initialize();
			// The queued instance runs on a pool thread; any exception is logged by
			// executePrivateCatch and thrown again.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objtrygetusername);
			aP1_UserName=this.AV11UserName;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((trygetusername)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9GAMUser = new SdtGAMRepository(context).getuserbyguid(AV10UserGUID, out AV8GAMErrors);
			// Only an empty error list uses the GAM user's name. Example: with errors and GUID "
			// ab12 ", the result is "ab12".
			if ( AV8GAMErrors.Count == 0 )
			{
				// Trimmed so that padding around the stored name does not appear in messages.
				AV11UserName = StringUtil.Trim( AV9GAMUser.gxTpr_Name);
			}
			else
			{
				AV11UserName = StringUtil.Trim( AV10UserGUID);
			}
			cleanup();
		}

		public void cleanup( )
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
			// New user object and error list on each run, so an earlier lookup's result cannot
			// leak into this one.
			AV9GAMUser = new SdtGAMUser(context);
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV10UserGUID ;
		private string AV11UserName ;
		private string aP1_UserName ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		IGxCollection AV8GAMErrors ;
		private SdtGAMUser AV9GAMUser ;
	}

}
