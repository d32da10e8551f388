/*
 * Returns one value read through an XML reader rooted at the application's physical path, passing
 * the key to the reader's Open. executeUdp wraps execute to return the value directly; the
 * assertion procedures use it to load the stored TestResult XML.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Data.Common;
using System.Xml.Serialization;
namespace GeneXus.Programs.beltero {
	public class getsession : GXProcedure
	{
		public getsession( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
							 out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			ExecutePrivate();
			aP1_Value=this.AV9Value;
		}

		public string executeUdp( string aP0_Key )
		{
			execute(aP0_Key, out aP1_Value);
			return AV9Value ;
		}

		public void executeSubmit( string aP0_Key ,
								   out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			SubmitImpl();
			aP1_Value=this.AV9Value;
		}

		protected override void ExecutePrivate( )
		{
			// Only the first read is used: its Value becomes the result, and the reader is closed
			// before cleanup.
			AV10XmlReader.Open(AV8Key);
			AV10XmlReader.Read();
			AV9Value = AV10XmlReader.Value;
			AV10XmlReader.Close();
			cleanup();
		}

private string AV8Key ;
private string AV9Value ;
private string aP1_Value ;
private GXXMLReader AV10XmlReader ;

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
			AV9Value = "" ;
			AV10XmlReader = new GXXMLReader( context.GetPhysicalPath()) ;
		}

	}

}
