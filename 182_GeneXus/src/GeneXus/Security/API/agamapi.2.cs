/*
 * Registers a named repository connection in the current file key. It loads the cached repository
 * and client connection, fetches the named connection for that repository, converts it into a
 * system connection configuration keyed by the trimmed client key, and saves that configuration.
 * Only a save that reports success commits the default data store and clears the connection cache.
 * The steps share state through the AV fields, which initialize resets before each run, and every
 * path ends in cleanup. The two helper classes give the GAM and default providers empty cursor
 * sets.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gamaddconnectiontocurrentfilekey : GXProcedure
	{
		/// <summary>
		/// Top-level entry: builds and loads its own GxContext, so IsMain is true and cleanup
		/// closes that context's connections when the run ends.
		/// </summary>
		public gamaddconnectiontocurrentfilekey( )
		{
			/* Constructor for Class */
			DisconnectAtCleanup = true;
			context = new GxContext( );
			LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested call: keeps the result of context.UtlClone(), not the passed object, as
		/// this.context, and sets IsMain false so cleanup leaves the connections open.
		/// </summary>
		public gamaddconnectiontocurrentfilekey(IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Outputs start as false and an empty error collection; the values handed back are
		/// whatever the procedure steps last assigned to AV14isOK and AV13Errors.
		/// </summary>
		public void execute( string aP0_ConnectionName ,
							out bool aP1_isOK ,
							out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11ConnectionName = aP0_ConnectionName;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV14isOK;
			aP2_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same run as execute, but the error collection is the return value; its out slot is
		/// written to the private aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConnectionName ,
													out bool aP1_isOK )
		{
			execute(aP0_ConnectionName, out aP1_isOK, out aP2_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Does not call initialize here; it hands off to SubmitImpl and copies the fields back as
		/// outputs once that returns.
		/// </summary>
		public void executeSubmit( string aP0_ConnectionName ,
								  out bool aP1_isOK ,
								  out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11ConnectionName = aP0_ConnectionName;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV14isOK;
			aP2_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
			// An error while loading the repository stops the run with isOK still false.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAddConnectionToCurrentFileKey ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV11ConnectionName) ;
			}
			// Looks up the named connection under the cached repository's GUID; both isOK and
			// Errors are overwritten by this call.
			new gamrepositoryconnection(context ).execute(  AV9CacheRepository,  AV9CacheRepository.gxTpr_Guid,  AV11ConnectionName, out  AV10Connection, out  AV16ConnectionsXML, out  AV14isOK, out  AV13Errors) ;
			if ( AV13Errors.Count == 0 )
			{
				new connectiontosysconnectionconfigsdt(context ).execute(  StringUtil.Trim( AV8CacheConnectionCli.gxTpr_Key),  AV10Connection, out  AV15SysConnectionConfigSDT) ;
				// isOK is overwritten again here, so the final value reflects the save rather than
				// the lookup.
				new savesysconnectionconfig(context ).execute(  AV15SysConnectionConfigSDT, out  AV14isOK, out  AV13Errors) ;
				if ( AV14isOK )
				{
					// Commit and cache clear run only after a successful save, so a failed save
					// leaves the cache as it was.
					context.CommitDataStores( "gamaddconnectiontocurrentfilekey",pr_default);
					new clearconnectioncache(context ).execute() ;
				}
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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Connection = new SdtConnection(context);
			AV16ConnectionsXML = "";
			AV15SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			// Both providers get no cursor buffers; pr_default is used only as the argument to
			// CommitDataStores.
			pr_gam = new DataStoreProvider(context, new gamaddconnectiontocurrentfilekey__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamaddconnectiontocurrentfilekey__default(),
				new Object[][] {
				}
			);
		}

		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private IDataStoreProvider pr_gam ;
		private string AV11ConnectionName ;
		private string AV16ConnectionsXML ;
		private bool AV14isOK ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtConnection AV10Connection ;
		private SdtSysConnectionConfigSDT AV15SysConnectionConfigSDT ;
	}

	public class gamaddconnectiontocurrentfilekey__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// def is static, so the empty definition array is built once and shared by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			 }
		}

		public override string getDataStoreName( )
		{
			return "GAM";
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
			base.setParameters(cursor, stmt, parms);
		}

		private static CursorDef[] def;
	}

	/// <summary>
	/// Same empty helper as the GAM one; its data store name is also "GAM".
	/// </summary>
	public class gamaddconnectiontocurrentfilekey__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			 }
		}

		public override string getDataStoreName( )
		{
			return "GAM";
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
			base.setParameters(cursor, stmt, parms);
		}

		private static CursorDef[] def;
	}

}
