// Written from its callers: the piece of the access manager's reorganization (reorg) that its other
// pieces here use and none holds: its data stores and fields, its two constructors and execute,
// which the reorganization programs call (new reorg().execute(), 499's, 725's and 796's
// reorganization), in the form of the same class's other reorganizations (320's, 405's reorg):
// the checks run first (PreviousCheck), then the reorganization (ExecuteReorganization).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		public reorg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			if ( PreviousCheck( ) )
			{
				ExecuteReorganization();
			}
			cleanup();
		}

		void FirstActions( )
		{
		}

		protected IGxDataStore dsGAM ;
		protected IGxDataStore dsDefault ;
		protected GxDataStore DS ;
		protected GxCommand RGZ ;
		protected IDataStoreProvider pr_default ;
		protected string DataBaseName ;
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		protected string tablename ;
		protected bool ntablename ;
		protected string schemaname ;
		protected bool nschemaname ;
		protected string scmdbuf ;
		protected string[] P00012_Atablename ;
		protected bool[] P00012_ntablename ;
		protected string[] P00012_Aschemaname ;
		protected bool[] P00012_nschemaname ;
	}
}
