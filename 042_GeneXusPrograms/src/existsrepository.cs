using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: whether a
	/// security repository of the given name exists. With no server to look in, none is found: it
	/// answers false.
	/// </summary>
	public class existsrepository : GXProcedure {
		public existsrepository( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public existsrepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Name ,
							 out bool aP1_Exists )
		{
			this.AV10Name = aP0_Name;
			this.AV8Exists = false;
			initialize();
			executePrivate();
			aP1_Exists=this.AV8Exists;
		}

		public bool executeUdp( string aP0_Name )
		{
			execute(aP0_Name, out aP1_Exists);
			return aP1_Exists ;
		}

		private void executePrivate( )
		{
			AV8Exists = false;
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
			context.Gx_err = 0;
		}

		private string AV10Name ;
		private bool AV8Exists ;
		private bool aP1_Exists ;
	}

}
