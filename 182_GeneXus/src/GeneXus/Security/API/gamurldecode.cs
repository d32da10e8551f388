/*
 * Decodes a URL-encoded string through GXUtil.UrlDecode and hands back the result. execute and
 * executeSubmit copy the input into a field and run the procedure. executeUdp wraps execute and
 * returns the decoded value directly.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	public class gamurldecode : GXProcedure
	{
		public gamurldecode( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamurldecode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
			AV9DecodeURL = "";
		}

		public void execute( string aP0_ValueURL ,
							 out string aP1_DecodeURL )
		{
			this.AV8ValueURL = aP0_ValueURL;
			this.AV9DecodeURL = "" ;
			initialize();
			ExecutePrivate();
			aP1_DecodeURL=this.AV9DecodeURL;
		}

		public string executeUdp( string aP0_ValueURL )
		{
			execute(aP0_ValueURL, out aP1_DecodeURL);
			return AV9DecodeURL ;
		}

		public void executeSubmit( string aP0_ValueURL ,
								   out string aP1_DecodeURL )
		{
			this.AV8ValueURL = aP0_ValueURL;
			this.AV9DecodeURL = "" ;
			SubmitImpl();
			aP1_DecodeURL=this.AV9DecodeURL;
		}

		protected override void ExecutePrivate( )
		{
			AV9DecodeURL = GeneXus.Utils.GXUtil.UrlDecode( AV8ValueURL);
			cleanup();
		}

		/// <summary>
		/// Closes cursors in every case. The context's connections are closed only for an instance
		/// built with the parameterless constructor (IsMain true); a caller-supplied context stays
		/// open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		private string AV8ValueURL ;
		private string AV9DecodeURL ;
		private string aP1_DecodeURL ;
	}

}
