/*
 * Creates a new security repository, provided the current user passes an admin check, and can also
 * register a database connection for it. ExecutePrivate chains several procedures that share the
 * AV14Errors collection. Each step overwrites that collection, so it holds the errors of the most
 * recent call. Failures at each stage are written to a general log under the name set in
 * initialize. Tracing messages are emitted whenever the cached repository's Enabletracing is above
 * zero. execute returns the final isOK flag and the error list. executeUdp returns only the list.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using System.Collections.Generic;namespace GeneXus.Security.API
{
	public class gamcreaterepository : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores. IsMain is true, so cleanup
		/// also closes the connections.
		/// </summary>
		public gamcreaterepository( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern" , false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamcreaterepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
		                     bool aP1_UpdateConnectionFile ,
		                     out bool aP2_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17RepositoryCreate = aP0_RepositoryCreate;
			this.AV19UpdateConnectionFile = aP1_UpdateConnectionFile;
			this.AV15isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize rebuilds only work variables, so the inputs copied above survive it.
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
		                                                 bool aP1_UpdateConnectionFile ,
		                                                 out bool aP2_isOK )
		{
			execute(aP0_RepositoryCreate, aP1_UpdateConnectionFile, out aP2_isOK, out aP3_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
		                           bool aP1_UpdateConnectionFile ,
		                           out bool aP2_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17RepositoryCreate = aP0_RepositoryCreate;
			this.AV19UpdateConnectionFile = aP1_UpdateConnectionFile;
			this.AV15isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV15isOK = false;
			// The cached repository and connection fetched here drive the tracing checks and
			// supply the fallback connection key used further down.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
			// If the connection lookup reports any error, the procedure stops with isOK still
			// false and those errors returned.
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMCreateRepository ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV17RepositoryCreate.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV19UpdateConnectionFile));
			}
			new gamisgamadminuser(context ).execute(  AV9CacheRepository, out  AV15isOK, out  AV14Errors) ;
			if ( AV15isOK )
			{
				// Creation is always requested with Allowuseexistingnamespace turned off, whatever
				// the caller sent.
				AV17RepositoryCreate.gxTpr_Allowuseexistingnamespace = false;
				new gamrepositorynewinternal(context ).execute(  AV17RepositoryCreate,  AV9CacheRepository.gxTpr_Enabletracing,  true,  true, out  AV20RepositoryCreateNew, out  AV15isOK, out  AV14Errors) ;
				if ( ! AV15isOK )
				{
					new gamgenerategenerallog(context ).execute(  AV23Pgmname,  "creating new repository - Errors:"+AV14Errors.ToJSonString(false)) ;
				}
				else
				{
					if ( AV19UpdateConnectionFile )
					{
						// The caller's Connectionkey wins when it is non-blank after a right trim.
						// Otherwise the key of the cached connection is used, so "" or "   " both
						// fall back.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17RepositoryCreate.gxTpr_Connectionkey)) )
						{
							AV21SysConnCfgKey = AV17RepositoryCreate.gxTpr_Connectionkey;
						}
						else
						{
							AV21SysConnCfgKey = AV8CacheConnectionCli.gxTpr_Key;
						}
						if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-UpdateConenctionKey:"+AV21SysConnCfgKey);
							context.StatusMessage( "GAMTrace-RepositoryGUID:"+AV20RepositoryCreateNew.gxTpr_Guid);
							context.StatusMessage( "GAMTrace-ConnectionName:"+AV17RepositoryCreate.gxTpr_Name);
						}
						// Builds the connection configuration for the new repository's GUID and
						// name. That configuration is then saved, and the connection cache is
						// cleared only after the save succeeds.
						new gamgivenrepconngetconnectionconfig(context ).execute(  AV9CacheRepository,  AV21SysConnCfgKey,  AV20RepositoryCreateNew.gxTpr_Guid,  AV17RepositoryCreate.gxTpr_Name, ref  AV22SysConnectionConfigSDTColl, out  AV14Errors) ;
						if ( AV14Errors.Count == 0 )
						{
							new savesysconnectionconfigs(context ).execute(  AV22SysConnectionConfigSDTColl, out  AV15isOK, out  AV14Errors) ;
							if ( ! AV15isOK )
							{
								new gamgenerategenerallog(context ).execute(  AV23Pgmname,  "creating new repository connection - Errors:"+AV14Errors.ToJSonString(false)) ;
							}
							else
							{
								new clearconnectioncache(context ).execute( ) ;
							}
						}
						else
						{
							new gamgenerategenerallog(context ).execute(  AV23Pgmname,  "creating new repository connection - Errors:"+AV14Errors.ToJSonString(false)) ;
						}
					}
				}
			}
			else
			{
				new gamgenerategenerallog(context ).execute(  AV23Pgmname,  "valid GAMadmin user - Errors:"+AV14Errors.ToJSonString(false)) ;
			}
			// A final guard keeps isOK consistent with the errors. Example: creation succeeds
			// (isOK true), then gamgivenrepconngetconnectionconfig returns one error; the save is
			// skipped, Count is 1, and isOK becomes false.
			if ( AV14Errors.Count > 0 )
			{
				AV15isOK = false;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV15isOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMCreateRepository ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV20RepositoryCreateNew = new SdtRepositoryCreateNewSDT(context);
			// AV23Pgmname is the source name passed to every gamgenerategenerallog call.
			AV23Pgmname = "";
			AV21SysConnCfgKey = "";
			AV22SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
			AV23Pgmname = "GAMCreateRepository";
			AV23Pgmname = "GAMCreateRepository";
		}

		private string AV23Pgmname ;
		private string AV21SysConnCfgKey ;
		private bool AV19UpdateConnectionFile ;
		private bool AV15isOK ;
		private SdtRepositoryCreateSDT AV17RepositoryCreate ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtRepositoryCreateNewSDT AV20RepositoryCreateNew ;
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV22SysConnectionConfigSDTColl ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
