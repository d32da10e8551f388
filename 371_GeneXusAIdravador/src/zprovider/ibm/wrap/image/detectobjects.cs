// Written from its caller, image/inference/cloud/detectobjects.cs, which runs it for an "IBM" provider,
// in the form of the other providers' wraps of a task they have no service for (mlk's speechtotext):
// the IBM core here (core/api) holds no object detection service, so it returns no region and no message (the
// module's tasks read that as the task being unavailable, GXAI6001, as custom.predict does).
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.image
{
	public class detectobjects : GXProcedure
	{
		public detectobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV9Messages = aP2_Messages;
			this.AV10outputRegions = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV9Messages;
			aP3_outputRegions=this.AV10outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private string AV8image ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> AV10outputRegions ;
	}
}
