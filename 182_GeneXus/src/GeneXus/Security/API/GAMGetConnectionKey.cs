/*
 * Fetches a connection key through the getconnectionkey procedure and returns it with a flag that
 * is true only when the key is not blank. The parameterless constructor builds its own context and
 * marks the procedure as main, so cleanup closes that context's connections. A context passed in
 * by the caller is left open. execute resets both outputs, runs initialize and ExecutePrivate,
 * then copies the fields into the out parameters.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;


namespace GeneXus.Security.API
{
	public class gamgetconnectionkey : GXProcedure
	{

		public gamgetconnectionkey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetconnectionkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_ConnectionKey ,
							 out bool aP1_isOk )
		{
			this.AV8ConnectionKey = "" ;
			this.AV9isOk = false ;
			initialize();
			ExecutePrivate();
			aP0_ConnectionKey=this.AV8ConnectionKey;
			aP1_isOk=this.AV9isOk;
		}

		public bool executeUdp( out string aP0_ConnectionKey )
		{
			execute(out aP0_ConnectionKey, out aP1_isOk);
			return AV9isOk ;
		}

		public void executeSubmit( out string aP0_ConnectionKey ,
								   out bool aP1_isOk )
		{
			this.AV8ConnectionKey = "" ;
			this.AV9isOk = false ;
			SubmitImpl();
			aP0_ConnectionKey=this.AV8ConnectionKey;
			aP1_isOk=this.AV9isOk;
		}

		protected override void ExecutePrivate( )
		{
			AV9isOk = false;
			GXt_char1 = AV8ConnectionKey;
			new getconnectionkey(context ).execute( out  GXt_char1) ;
			AV8ConnectionKey = GXt_char1;
			// Only trailing spaces are trimmed before the comparison, so a key of "   " trims to
			// "" and leaves isOk false.
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8ConnectionKey), "") == 0 ) ) )
			{
				AV9isOk = true;
			}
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
			AV8ConnectionKey = "";
			GXt_char1 = "";
		}

		private bool AV9isOk ;
		private string AV8ConnectionKey ;
		private string GXt_char1 ;
		private bool aP1_isOk ;
		private string aP0_ConnectionKey ;
	}

}
