using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Gives the status of a metadata ("Exporting", "Loading", "Started", …) as its record
	/// stores it; an unknown id gives an empty status.
	/// </summary>
	public class getmetastatus : GXProcedure
	{
		public getmetastatus( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getmetastatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							out string aP1_MetaStatus )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9MetaStatus = "" ;
			initialize();
			executePrivate();
			aP1_MetaStatus=this.AV9MetaStatus;
		}

		void executePrivate( )
		{
			new getmetadata(context ).execute(  AV8MetaId, out  AV10Metadata) ;
			AV9MetaStatus = AV10Metadata.gxTpr_Status;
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

		private string AV8MetaId ;
		private string AV9MetaStatus ;
		private SdtGXqueryMetadata AV10Metadata ;
	}

}
