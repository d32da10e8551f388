using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The DBMS of the named data store, as the application's settings give it.
	/// </summary>
	public class gxpl_getdbms : GXProcedure
	{
		public gxpl_getdbms( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getdbms( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Datastore ,
							 out string aP1_DBMS )
		{
			this.AV8Datastore = aP0_Datastore;
			initialize();
			executePrivate();
			aP1_DBMS=this.AV9DBMS;
		}

		void executePrivate( )
		{
			AV9DBMS = AV10Config.getdbms(AV8Datastore);
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Config = new Sdtgxpl_Config(context);
		}

		private string AV8Datastore ;
		private string AV9DBMS ;
		private Sdtgxpl_Config AV10Config ;
	}
}
