/*
 * Returns a fixed API version string for the assistant service; the authentication type argument
 * is stored but does not change the result. execute clears the field, runs ExecutePrivate to set
 * the constant and copies it to the out parameter, while executeUdp returns it directly.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs.chatbot.watson {
	public class getversion : GXProcedure
	{
		public getversion( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AuthenticationType ,
							 out string aP1_Version )
		{
			this.AV8AuthenticationType = aP0_AuthenticationType;
			this.AV9Version = "" ;
			initialize();
			ExecutePrivate();
			aP1_Version=this.AV9Version;
		}

		public string executeUdp( string aP0_AuthenticationType )
		{
			execute(aP0_AuthenticationType, out aP1_Version);
			return AV9Version ;
		}

		public void executeSubmit( string aP0_AuthenticationType ,
								   out string aP1_Version )
		{
			this.AV8AuthenticationType = aP0_AuthenticationType;
			this.AV9Version = "" ;
			SubmitImpl();
			aP1_Version=this.AV9Version;
		}

		protected override void ExecutePrivate( )
		{
			// Changing this constant changes the version every caller of this procedure receives;
			// cleanup then closes cursors, and closes connections only for a standalone instance.
			AV9Version = "2018-09-20";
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
			AV9Version = "";
		}

		private string AV8AuthenticationType ;
		private string AV9Version ;
		private string aP1_Version ;
	}

}
