/*
 * Sets a user's photo through the User business component and commits when the save succeeds.
 * execute, executeUdp or executeSubmit stores the user and the photo path. initialize creates a
 * fresh component and two data store providers that have no cursors. executePrivate loads the user
 * by Guid, writes the photo and its URL, saves, and then commits.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	[SerializableAttribute()]
	public class usersetphoto : GXProcedure
	{
		public usersetphoto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			// Both the GAM and Default stores are fetched for the providers that initialize
			// creates.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			
			context.SetDefaultTheme(  "Modern" );
		}

		public usersetphoto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 string aP1_Photo ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8User = aP0_User;
			this.AV10Photo = aP1_Photo;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 string aP1_Photo )
		{
			this.AV8User = aP0_User;
			this.AV10Photo = aP1_Photo;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV9Errors;
			return AV9Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   string aP1_Photo ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			usersetphoto objusersetphoto;
			objusersetphoto = new usersetphoto();
			objusersetphoto.AV8User = aP0_User;
			objusersetphoto.AV10Photo = aP1_Photo;
			objusersetphoto.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusersetphoto.context.SetSubmitInitialConfig(context);
			objusersetphoto.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusersetphoto);
			aP2_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((usersetphoto)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// Loads by the user's Guid, so the SDT needs only its Guid set; none of its other
			// fields are copied into the component.
			AV11UserBC.Load( AV8User.gxTpr_Guid);
			AV11UserBC.gxTpr_Userphoto = AV10Photo;
			// Stores the path as given and also its URL form from GXDbFile.PathToUrl, so both
			// photo fields come from the same input.
			AV11UserBC.gxTpr_Userphoto_gxi = GXDbFile.PathToUrl( AV10Photo);
			AV11UserBC.Save();
			// Commits only after a successful save; when the save fails nothing is committed.
			if ( AV11UserBC.Success() )
			{
				// Commits through the Default provider under the name "usersetphoto".
				context.CommitDataStores( "usersetphoto",pr_default);
			}
			cleanup();
		}

		public override void cleanup( )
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
			// Creates a new component on each run, so no state from an earlier load carries over.
			AV11UserBC = new SdtUser(context);
			// Both providers get empty cursor lists and run no queries; pr_default is the one
			// passed to CommitDataStores.
			pr_gam = new DataStoreProvider(context, new usersetphoto__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new usersetphoto__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string AV10Photo ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		private SdtUserSDT AV8User ;
		private SdtUser AV11UserBC ;
	}

	/// <summary>
	/// Helper with no cursors: getCursors returns an empty array, and getResults and setParameters
	/// do nothing.
	/// </summary>
	public class usersetphoto__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 };
		}

		/// <summary>
		/// Built as an empty array on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def= new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			// Binds the empty helper to the GAM data store.
			return "GAM";
		}

	}

}
