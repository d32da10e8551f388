using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reports whether the current repository has been initialized: initializerepository ends by
	/// creating the "Metadata administrator" role with its fixed GUID, so the repository counts
	/// as initialized once that role exists.
	/// </summary>
	public class currentrepositoryinitialized : GXProcedure
	{
		public currentrepositoryinitialized( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public currentrepositoryinitialized( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_Initialized )
		{
			this.AV8Initialized = false ;
			initialize();
			executePrivate();
			aP0_Initialized=this.AV8Initialized;
		}

		public bool executeUdp( )
		{
			execute(out AV8Initialized);
			return AV8Initialized ;
		}

		void executePrivate( )
		{
			AV8Initialized = new existsrolebyguid(context).executeUdp( "55158BE0-10DC-482b-9172-83188E6A879B");
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private bool AV8Initialized ;
	}

}
