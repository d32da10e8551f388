/*
 * Decides from a user-type name whether the user counts as a metadata administrator. With multiple
 * repositories, only MetadataAdministrator qualifies; otherwise GXqueryAdministrator qualifies as
 * well. The inputs and the result pass through fields: each entry point sets them, runs initialize
 * and executePrivate, then reads the result.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class userismetadataadministrator : GeneXus.Procedure.GXProcedure {
		public userismetadataadministrator()
		{
			// The parameterless form owns a new context, so cleanup closes its connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public userismetadataadministrator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_MultipleRepositories ,
							 string aP1_UserType ,
							 out bool aP2_IsMetadataAdministrator )
		{
			this.AV12MultipleRepositories = aP0_MultipleRepositories;
			this.AV11UserType = aP1_UserType;
			// False remains the answer unless executePrivate matches a type.
			this.AV9IsMetadataAdministrator = false ;
			initialize();
			executePrivate();
aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
		}

		public bool executeUdp( bool aP0_MultipleRepositories ,
								string aP1_UserType )
		{
			this.AV12MultipleRepositories = aP0_MultipleRepositories;
			this.AV11UserType = aP1_UserType;
			this.AV9IsMetadataAdministrator = false ;
			initialize();
			executePrivate();
aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
			return AV9IsMetadataAdministrator ;
		}

		public void executeSubmit( bool aP0_MultipleRepositories ,
								   string aP1_UserType ,
								   out bool aP2_IsMetadataAdministrator )
		{
			userismetadataadministrator objuserismetadataadministrator;
			objuserismetadataadministrator = new userismetadataadministrator();
			objuserismetadataadministrator.AV12MultipleRepositories = aP0_MultipleRepositories;
			objuserismetadataadministrator.AV11UserType = aP1_UserType;
			objuserismetadataadministrator.AV9IsMetadataAdministrator = false ;
			objuserismetadataadministrator.context.SetSubmitInitialConfig(context);
			objuserismetadataadministrator.initialize();
			// The worker instance gets its own copies of the inputs and a context seeded from this
			// one's submit configuration.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objuserismetadataadministrator);
aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((userismetadataadministrator)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				// The exception is logged to the event log and then thrown again from the worker
				// thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Example: type GXqueryAdministrator gives false when multiple repositories are on and
			// true when they are off; MetadataAdministrator gives true in both cases.
			if ( AV12MultipleRepositories )
			{
				AV9IsMetadataAdministrator = (bool)(((StringUtil.StrCmp(AV11UserType, "MetadataAdministrator")==0))) ;
			}
			else
			{
				AV9IsMetadataAdministrator = (bool)(((StringUtil.StrCmp(AV11UserType, "GXqueryAdministrator")==0) || (StringUtil.StrCmp(AV11UserType, "MetadataAdministrator")==0))) ;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// The connections are closed only when this instance created its own context.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Only the context's error code is reset, because the callers set every field that
			// executePrivate reads.
			context.Gx_err = 0;
		}

		private string AV11UserType ;
		private bool AV12MultipleRepositories ;
		private bool AV9IsMetadataAdministrator ;
		private bool aP2_IsMetadataAdministrator ;
	}

}
