/*
 * Connects GAM to a named repository only when it is not already the current one. It reads the
 * current repository id. When the id is non-zero, it looks up that repository's name and compares
 * it with the requested name, ignoring case. A connection is attempted when the id is zero or the
 * names differ. Errors from the name lookup or from setconnection come back to the caller as
 * GXquery errors. execute and executeUdp run in the caller's thread, while executeSubmit queues a
 * separate instance on the thread pool.
 */
using System;

 using GeneXus;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
 using GeneXus.Utils;
  using System.Data.SqlClient;
 using System.Threading;
 using Jalnora.GXquery.SD;
/// <summary>
/// connecttogamrepository
/// </summary>
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose only output is the collection of GXquery errors; an empty collection means
	/// no problem was reported.
	/// </summary>
	public class connecttogamrepository : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself as main, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public connecttogamrepository( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public connecttogamrepository( IGxContext context )
		{
			this.context = context;
			 IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RepositoryName ,
                           out IGxCollection aP1_GXqueryErrors )
		{
			this.AV23RepositoryName = aP0_RepositoryName;
	         // A new error collection is created on each call, so errors from an earlier run on
	         // this instance are not returned again.
	         this.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV19GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_RepositoryName )
		{
			this.AV23RepositoryName = aP0_RepositoryName;
	         this.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV19GXqueryErrors;
			return AV19GXqueryErrors ;
		}

		public void executeSubmit( string aP0_RepositoryName ,
                                   out IGxCollection aP1_GXqueryErrors )
		{
			connecttogamrepository objconnecttogamrepository;
			objconnecttogamrepository = new connecttogamrepository();
			objconnecttogamrepository.AV23RepositoryName = aP0_RepositoryName;
	         objconnecttogamrepository.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// The queued instance has its own context, and SetSubmitInitialConfig copies this
			// context's starting configuration into it.
			objconnecttogamrepository.context.SetSubmitInitialConfig(context);
			objconnecttogamrepository.initialize();
			// Queues the work and returns at once, without waiting for the connection attempt to
			// finish.
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objconnecttogamrepository);
			aP1_GXqueryErrors=this.AV19GXqueryErrors;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((connecttogamrepository)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is written to the event log and then rethrown on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A zero id means there is no current repository, which leads to the else branch that
			// always connects.
			AV20CurrentRepositoryId = new SdtGAMRepository(context).getid();
			if ( ! ( AV20CurrentRepositoryId == 0 ) )
			{
				GXt_char1 = AV21CurrentRepositoryName;
				// The lookup replaces the output collection with its own errors, and those errors
				// decide the branch below.
				new getrepositoryname(context ).execute( AV20CurrentRepositoryId, out  AV19GXqueryErrors, out  GXt_char1) ;
				AV21CurrentRepositoryName = GXt_char1;
				if ( AV19GXqueryErrors.Count == 0 )
				{
					// Both names are upper-cased before StrCmp; for example, current "Sales" and
					// requested "SALES" give 0, so no new connection is made.
					AV22MakeConection = (bool)(((StringUtil.StrCmp(StringUtil.Upper(AV21CurrentRepositoryName), StringUtil.Upper(AV23RepositoryName))==0) ? false : true));
				}
				else
				{
					// If the current name could not be read, no connection is attempted and the
					// lookup errors are returned unchanged.
					AV22MakeConection = false;
				}
			}
			else
			{
				AV22MakeConection = true;
			}
			if ( AV22MakeConection )
			{
				new SdtGAM(context).setconnection(AV23RepositoryName, out  AV10GAMErrors) ;
				if ( AV10GAMErrors.Count > 0 )
				{
					GXt_objcol_SdtGXqueryError2 = AV19GXqueryErrors;
					// GAM errors are converted into GXquery error items, and the output collection
					// becomes whatever the conversion returns.
					new gamerrorstogxqueryerrors(context ).execute( AV10GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
					AV19GXqueryErrors = GXt_objcol_SdtGXqueryError2;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV21CurrentRepositoryName = "";
			GXt_char1 = "";
	         AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
	         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
	            context.Gx_err = 0;
		}

		private int AV20CurrentRepositoryId ;
		private string AV23RepositoryName ;
		private string AV21CurrentRepositoryName ;
		private string GXt_char1 ;
		private bool AV22MakeConection ;
		private IGxCollection aP1_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV19GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV10GAMErrors ;
	}

}
