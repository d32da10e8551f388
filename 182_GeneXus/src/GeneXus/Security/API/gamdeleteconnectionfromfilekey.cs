/*
 * Deletes a named connection configuration for the current repository, after checking that the
 * name exists and that it is not the connection currently in use. ExecutePrivate first loads the
 * cached repository and connection through gamgetrepositoryconnection. It then runs cursor P00OQ2
 * from the default helper class to see whether a RepositoryConnection row with that repository id
 * and name exists. Failures come back as ErrorSDT entries with numeric codes, and each later step
 * runs only while the error list is still empty. A successful delete commits the default data
 * store and can also clear the connection cache.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamdeleteconnectionfromfilekey : GXProcedure
	{
		/// <summary>
		/// Set to 1 inside the cursor loop when at least one matching connection row is read; if it
		/// stays 0, error code 30 is added.
		/// </summary>
		short AV15GXLvl8 ;
		int A1RepId ;
		String AV10ConnectionKey ;
		String AV11ConnectionName ;
		String A261RepConName ;
		bool AV14isOK ;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		GXBaseCollection<SdtErrorSDT> AV13Errors ;
		SdtCacheRepository AV9CacheRepository ;
		SdtCacheConnectionCli AV8CacheConnectionCli ;
		IDataStoreProvider pr_default ;
		String[] P00OQ2_A261RepConName ;
		int[] P00OQ2_A1RepId ;
		SdtErrorSDT AV12Error ;
		bool aP2_isOK ;
		GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		IDataStoreProvider pr_gam;
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public gamdeleteconnectionfromfilekey()
		{
			this.DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
				IsMain = true;
				context.SetDefaultTheme("Modern"	, false);
		}

		/// <summary>
		/// Used when called from another procedure: it keeps the result of UtlClone on the caller's
		/// context, and IsMain is false, so cleanup leaves connections open.
		/// </summary>
		public gamdeleteconnectionfromfilekey( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			this.context = context.UtlClone() ;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// Outputs are reset before running, so isOK reads false unless deletesysconnectionconfig
		/// reports success.
		/// </summary>
		public void execute( String aP0_ConnectionKey ,
                             String aP1_ConnectionName ,
                             out bool aP2_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10ConnectionKey = aP0_ConnectionKey;
			this.AV11ConnectionName = aP1_ConnectionName;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same as execute, but it returns the error collection for callers that use the procedure
		/// as a function.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_ConnectionKey ,
                                                         String aP1_ConnectionName ,
                                                         out bool aP2_isOK )
		{
			execute(aP0_ConnectionKey, aP1_ConnectionName, out aP2_isOK, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( String aP0_ConnectionKey ,
                                   String aP1_ConnectionName ,
                                   out bool aP2_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10ConnectionKey = aP0_ConnectionKey;
			this.AV11ConnectionName = aP1_ConnectionName;
			this.AV14isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the repository and the current connection from cache; any error here ends the
			// run before the database is queried.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Reset before the existence check so that a flag left by an earlier run on this
			// instance does not count.
			AV15GXLvl8 = 0;
			/* Using cursor P00OQ2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV11ConnectionName});
			// Status 101 marks the end of the result set. The loop only records whether a row came
			// back; for example, repository 5 with name 'Backup' and one stored row sets the flag
			// to 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A261RepConName = P00OQ2_A261RepConName[0];
				A1RepId = P00OQ2_A1RepId[0];
				AV15GXLvl8 = 1;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV15GXLvl8 == 0 )
			{
				AV12Error = new SdtErrorSDT(context) ;
				AV12Error.gxTpr_Code = 30;
				AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,30);
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV13Errors.Count == 0 )
			{
				// Refuses to delete the connection in use. Names are compared trimmed and
				// case-insensitive, keys only trimmed, so 'Main ' against 'main' with equal keys
				// gives error 128.
				if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV8CacheConnectionCli.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV11ConnectionName))) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV8CacheConnectionCli.gxTpr_Key), StringUtil.Trim( AV10ConnectionKey)) == 0 ) )
				{
					AV12Error = new SdtErrorSDT(context) ;
					AV12Error.gxTpr_Code = 128;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,128);
					AV13Errors.Add(AV12Error, 0);
				}
				else
				{
					// Key and name are passed trimmed, together with the repository GUID rather
					// than its numeric id; isOK receives the outcome directly.
					new deletesysconnectionconfig(context ).execute(  StringUtil.Trim( AV10ConnectionKey),  AV9CacheRepository.gxTpr_Guid,  StringUtil.Trim( AV11ConnectionName), out  AV14isOK) ;
					if ( AV14isOK )
					{
						context.CommitDataStores( "gamdeleteconnectionfromfilekey",pr_default);
						// This key comparison is untrimmed, unlike the check above, so the cache
						// is cleared only on an exact key match.
						if ( StringUtil.StrCmp(AV8CacheConnectionCli.gxTpr_Key, AV10ConnectionKey) == 0 )
						{
							new clearconnectioncache(context ).execute() ;
						}
					}
					else
					{
						AV12Error = new SdtErrorSDT(context) ;
						AV12Error.gxTpr_Code = 391;
						AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,391);
						AV13Errors.Add(AV12Error, 0);
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reached at the end of every path in ExecutePrivate, including the early return after a
		/// cache error.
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

		/// <summary>
		/// The order of the buffers registered with pr_default here must match the buf indexes
		/// written in getResults of the default helper.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00OQ2_A261RepConName = new String[] {""} ;
			P00OQ2_A1RepId = new int[1] ;
			A261RepConName = "";
			AV12Error = new SdtErrorSDT(context);
			pr_gam = new DataStoreProvider(context, new gamdeleteconnectionfromfilekey__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamdeleteconnectionfromfilekey__default(),
				new Object[][] {
					new Object[] {
					P00OQ2_A261RepConName, P00OQ2_A1RepId
					}
				}
			);
		}

	}

	/// <summary>
	/// Helper with no cursors, backing the pr_gam provider.
	/// </summary>
	public class gamdeleteconnectionfromfilekey__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gamdeleteconnectionfromfilekey__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on first use and then shared by all instances through this static field.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00OQ2;
				prmP00OQ2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV11ConnectionName",GXType.NVarChar,120,0){ChkEmpty=true}
				} ;
				// Only the parameter is trimmed in SQL; the stored RepConName is compared as
				// stored.
				def = new CursorDef[] {
					new CursorDef("P00OQ2", "SELECT RepConName, RepId FROM RepositoryConnection WHERE (RepId = :AV9CacheRepository__Id) AND (RepConName = RTRIM(LTRIM(:AV11ConnectionName))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OQ2,100, GxCacheFrequency.OFF ,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the name (up to 120 characters) and the repository id into the first
				// element of each registered buffer, where ExecutePrivate reads them after each
				// fetch.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
