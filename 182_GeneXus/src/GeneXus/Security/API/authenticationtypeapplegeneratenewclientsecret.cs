/*
 * Wraps a procedure that takes a name and hands back a success flag and an error collection. Each
 * execute path sets the flag to false and supplies a new error collection, and ExecutePrivate only
 * runs cleanup, so callers receive false and an empty collection. Connections are closed at
 * cleanup only when the instance built its own context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class authenticationtypeapplegeneratenewclientsecret : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and loads its own context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public authenticationtypeapplegeneratenewclientsecret( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			DisconnectAtCleanup = true;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: it stores a clone of the caller's context and sets IsMain to false, so
		/// cleanup leaves the connections open.
		/// </summary>
		public authenticationtypeapplegeneratenewclientsecret( IGxContext context )
		{
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			DisconnectAtCleanup = true;
		}

		public void execute( string aP0_Name ,
                             out bool aP1_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10Name = aP0_Name;
			this.AV8isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the error collection created just above, so the collection
			// returned is the one built there.
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV8isOK;
			aP2_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
                                                         out bool aP1_isOK )
		{
			execute(aP0_Name, out aP1_isOK, out aP2_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( string aP0_Name ,
                                   out bool aP1_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10Name = aP0_Name;
			this.AV8isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Runs through SubmitImpl instead of initialize and ExecutePrivate, and reads the
			// outputs back as soon as it returns.
			SubmitImpl();
			aP1_isOK=this.AV8isOK;
			aP2_Errors=this.AV9Errors;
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
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private string AV10Name ;
		private bool AV8isOK ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
