/*
 * Looks up a user's photo: it loads the SdtUser business component by the GUID from the passed
 * SdtUserSDT and returns that component's Userphoto_gxi value. The errors output is a new empty
 * collection, and nothing in this code adds to it. executeUdp returns that collection and passes
 * the photo back through its out parameter. cleanup closes connections only when this instance
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class usergetphoto : GXProcedure
	{
		public usergetphoto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public usergetphoto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
                             out string aP1_Photo ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV10Photo = "" ;
			// initialize, called next, replaces this collection with another new empty one, and
			// that one is what the caller receives.
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Photo=this.AV10Photo;
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                         out string aP1_Photo )
		{
			execute(aP0_User, out aP1_Photo, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
                                   out string aP1_Photo ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV10Photo = "" ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Photo=this.AV10Photo;
			aP2_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Load's success is not checked here, so the returned photo is whatever the component
			// holds after Load.
			AV11UserBC.Load(AV8User.gxTpr_Guid);
			AV10Photo = AV11UserBC.gxTpr_Userphoto_gxi;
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
			AV10Photo = "" ;
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV11UserBC = new SdtUser(context);
		}

		private string AV10Photo ;
		private SdtUserSDT AV8User ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtUser AV11UserBC ;
		private string aP1_Photo ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
