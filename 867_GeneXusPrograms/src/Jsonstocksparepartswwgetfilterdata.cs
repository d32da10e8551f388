/*
 * Runs as a GeneXus procedure whose body only resets the error code to zero, after one constructor
 * builds a fresh context and loads data stores or the other adopts a given context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonstocksparepartswwgetfilterdata : GXProcedure
	{
		public jsonstocksparepartswwgetfilterdata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
		}

		public jsonstocksparepartswwgetfilterdata( int remoteHandle ,
                                                 IGxContext context )
		{
			this.context = context;

		}

		protected override void ExecutePrivate( )
		{
			Gx_err = 0;
		}

	}

}
