using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether a metadata record with the given id exists: getmetadata fills the id only
	/// when it reads a record.
	/// </summary>
	public class existsmetadatabyid : GXProcedure
	{
		public existsmetadatabyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public existsmetadatabyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							out bool aP1_Exists )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9Exists = false ;
			initialize();
			executePrivate();
			aP1_Exists=this.AV9Exists;
		}

		void executePrivate( )
		{
			new getmetadata(context ).execute(  AV8MetaId, out  AV10Metadata) ;
			AV9Exists = ( StringUtil.StrCmp(AV10Metadata.gxTpr_Id, "") != 0 );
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
		private bool AV9Exists ;
		private SdtGXqueryMetadata AV10Metadata ;
	}

}
