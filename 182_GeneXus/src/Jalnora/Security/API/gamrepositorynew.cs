/*
 * Creates a repository by handing the create request and the tracing flag, plus two fixed true
 * flags, to gamrepositorynewinternal and then committing the data stores. Each constructor looks
 * up the "GAM" and "Default" data stores, and initialize builds one data-store provider per helper
 * class. Neither helper defines any cursor, so the providers do no queries of their own;
 * pr_default is only passed to the commit. execute and executeUdp run the work inline, while
 * executeSubmit prepares a new instance and queues it on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Attributes;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
	public class gamrepositorynew : GXProcedure
	{
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;

		public gamrepositorynew( )
		{
			// DisconnectAtCleanup is set in both constructors, whether the context is new or
			// cloned.
			DisconnectAtCleanup = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamrepositorynew( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The incoming context is replaced by its UtlClone copy before being stored, so this
			// procedure and its data-store lookups use the copy rather than the caller's context
			// object.
			context = context.UtlClone();
			this.context = context;
			// Because IsMain is false, cleanup does not call CloseConnections for this copied
			// context.
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
							 short aP1_EnableTracing ,
							 out SdtRepositoryCreateNewSDT aP2_RepositoryNew ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV46RepositoryCreate = aP0_RepositoryCreate;
			this.AV63EnableTracing = aP1_EnableTracing;
			// This placeholder output is replaced when the inner procedure returns its repository
			// through the out argument.
			this.AV47RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
			this.AV62isOK = false ;
			this.AV61Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			this.executePrivate() ;
			aP2_RepositoryNew=this.AV47RepositoryNew;
			aP3_isOK=this.AV62isOK;
			aP4_Errors=this.AV61Errors;
		}

		public GXBaseCollection<SdtErrorSDT>  executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
														   short aP1_EnableTracing ,
														   out SdtRepositoryCreateNewSDT aP2_RepositoryNew ,
														   out bool aP3_isOK )
		{
			this.AV46RepositoryCreate = aP0_RepositoryCreate;
			this.AV63EnableTracing = aP1_EnableTracing;
			this.AV47RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
			this.AV62isOK = false ;
			this.AV61Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			this.executePrivate() ;
			aP2_RepositoryNew=this.AV47RepositoryNew;
			aP3_isOK=this.AV62isOK;
			aP4_Errors=this.AV61Errors;
			return AV61Errors ;
		}

		public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
								   short aP1_EnableTracing ,
								   out SdtRepositoryCreateNewSDT aP2_RepositoryNew ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamrepositorynew objgamrepositorynew;
			objgamrepositorynew = new gamrepositorynew();
			objgamrepositorynew.AV46RepositoryCreate = aP0_RepositoryCreate;
			objgamrepositorynew.AV63EnableTracing = aP1_EnableTracing;
			objgamrepositorynew.AV47RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
			objgamrepositorynew.AV62isOK = false ;
			objgamrepositorynew.AV61Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamrepositorynew.context.SetSubmitInitialConfig(context);
			objgamrepositorynew.initialize();
			// The worker is a separate instance whose context took its initial configuration from
			// this one, and the callback is wrapped by PropagateCulture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamrepositorynew);
			// These out values are read from this instance, not from the queued worker, without
			// waiting for the queued work.
			aP2_RepositoryNew=this.AV47RepositoryNew;
			aP3_isOK=this.AV62isOK;
			aP4_Errors=this.AV61Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepositorynew)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// The inner procedure fills the new-repository object, the status flag and the error
			// collection through its out arguments.
			new gamrepositorynewinternal(context ).execute(  AV46RepositoryCreate,  AV63EnableTracing,  true,  true, out  AV47RepositoryNew, out  AV62isOK, out  AV61Errors) ;
			// The commit runs after the inner call returns, whatever status it reported, and
			// cleanup runs only if no exception has been thrown before it.
			context.CommitDataStores( "gamrepositorynew", pr_default);
			this.cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Both providers get empty parameter tables because neither helper declares cursors.
			pr_gam = new DataStoreProvider(context, new gamrepositorynew__gam(),
			  new Object[][] {
			  }
			);
			pr_default = new DataStoreProvider(context, new gamrepositorynew__default(),
			  new Object[][] {
			  }
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV63EnableTracing ;
		private bool AV62isOK ;
		private SdtRepositoryCreateNewSDT aP2_RepositoryNew ;
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> AV61Errors ;
		private SdtRepositoryCreateSDT AV46RepositoryCreate ;
		private SdtRepositoryCreateNewSDT AV47RepositoryNew ;
	}

	/// <summary>
	/// Data-store helper for the GAM store that declares no cursors, so getResults and
	/// setParameters have nothing to read or bind.
	/// </summary>
	public class gamrepositorynew__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// The static array is shared by all instances and is built only on the first call, when it
		/// is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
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

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Helper given to pr_default, the provider passed to CommitDataStores, and like the GAM helper
	/// it declares no cursors.
	/// </summary>
	public class gamrepositorynew__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Like the GAM helper, this static array is shared by all instances and is built only on
		/// the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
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

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
