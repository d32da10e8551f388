/*
 * Computes a SHA-512 hash of one string and returns it as a string. The hash comes from
 * SdtGamUtilsEO, and the procedure adds only the usual context and cleanup handling. execute
 * resets the output field, runs initialize and ExecutePrivate, and then copies out the result.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public class helpergeneratesha512 : GXProcedure
	{
		public helpergeneratesha512( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public helpergeneratesha512( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_String ,
		                     out string aP1_StringHash )
		{
			this.AV8String = aP0_String;
			this.AV9StringHash = "" ;
			initialize();
			ExecutePrivate();
			aP1_StringHash=this.AV9StringHash;
		}

		public string executeUdp( string aP0_String )
		{
			execute(aP0_String, out aP1_StringHash);
			return AV9StringHash ;
		}

		public void executeSubmit( string aP0_String ,
		                           out string aP1_StringHash )
		{
			this.AV8String = aP0_String;
			this.AV9StringHash = "" ;
			SubmitImpl();
			aP1_StringHash=this.AV9StringHash;
		}

		protected override void ExecutePrivate( )
		{
			// Hashes the input exactly as given; no trimming or case change happens here.
			AV9StringHash = new SdtGamUtilsEO(context).sha512(AV8String);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The result starts as an empty string.
			AV9StringHash = "";
		}

		private string AV8String ;
		private string AV9StringHash ;
		private string aP1_StringHash ;
	}

}
