/*
 * Marks active sessions for reload. SesReload is set to true on Session rows whose status is 'A',
 * either for one user GUID in the repository or, when the GUID is blank, for every active session
 * of the repository. After either update, the smart cache is told that Session changed, and
 * cleanup commits the GAM data store before closing cursors and, when standalone, connections.
 * Both constructors set DisconnectAtCleanup, and the context-taking one works on a clone of the
 * caller's context.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamsetusersessionasreload : GXProcedure
	{
		public gamsetusersessionasreload( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsetusersessionasreload( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The caller's context is cloned, so this procedure commits and disconnects on its own
			// copy rather than on the caller's context object.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			// initialize builds pr_default with its two update cursors, and it must run before
			// ExecutePrivate uses them.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+GAMSetUserSessionAsReload ====== START ---");
				// The repository id is traced as a trimmed 9-digit number.
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:"+AV9UserGUID);
			}
			// The flag is always true here; the procedure only ever sets sessions to reload.
			AV12SesReload = true;
			AV11RepId = AV8CacheRepository.gxTpr_Id;
			// RTrim makes a GUID of only spaces count as empty, which selects the repository-wide
			// update.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9UserGUID)) )
			{
				/* Using cursor P009Y2 */
				pr_default.execute(0, new Object[] {AV12SesReload, AV9UserGUID, AV11RepId});
				pr_default.close(0);
				// Each branch flags Session as updated in the smart cache right after its update.
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
			else
			{
				/* Using cursor P009Y3 */
				pr_default.execute(1, new Object[] {AV12SesReload, AV11RepId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==-GAMSetUserSessionAsReload ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before cursors and connections are closed, so the update is
			// persisted.
			context.CommitDataStores( "gamsetusersessionasreload",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12SesReload = false;
			// Two update cursors need no result buffers, so both entries are empty arrays.
			pr_default = new DataStoreProvider(context, new gamsetusersessionasreload__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
		}

		private int AV11RepId ;
		private String AV9UserGUID ;
		private bool AV12SesReload ;
		private bool A287SesReload ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private IDataStoreProvider pr_default ;
	}

	public class gamsetusersessionasreload__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0]),
				new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Both statements change only sessions with SesSts 'A'. The first also filters by
				 // user GUID.
				 def = new CursorDef[] {
					new CursorDef("P009Y2", "UPDATE \"Session\" SET SesReload=:SesReload  WHERE (UserGUID = :AV9UserGUID and RepId = :AV11RepId) AND (SesSts = N'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{new ParDef("SesReload",GXType.Boolean,4,0) ,new ParDef("AV9UserGUID",GXType.VarChar,40,0){ChkEmpty=true} ,new ParDef("AV11RepId",GXType.Int32,9,0) }),
					new CursorDef("P009Y3", "UPDATE \"Session\" SET SesReload=:SesReload  WHERE (RepId = :AV11RepId) AND (SesSts = N'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{new ParDef("SesReload",GXType.Boolean,4,0) ,new ParDef("AV11RepId",GXType.Int32,9,0) })
				};
			}
		}

		/// <summary>
		/// Left empty because both cursors are updates that return no rows.
		/// </summary>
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

}
