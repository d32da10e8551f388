/*
 * Flags active sessions in the GAM data store for reload. execute stores a cached repository and a
 * user GUID, and ExecutePrivate runs one of two UPDATE cursors defined in
 * gamsetusersessionasreload__default. cleanup then commits. A non-blank GUID limits the update to
 * that user's active sessions in the repository, while a blank one flags every active session of
 * the repository. When the repository's tracing flag is positive, start, parameter and end lines
 * are written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API{
	public class gamsetusersessionasreload : GXProcedure
	{
		public gamsetusersessionasreload( )
			: base()
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The caller's context is cloned with UtlClone before it is stored. IsMain is false, so
		/// cleanup commits but leaves connections open.
		/// </summary>
		public gamsetusersessionasreload(IGxContext context)
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute(  SdtCacheRepository aP0_CacheRepository ,
							  string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			ExecuteImpl();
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
				// Str with width 9 and 0 decimals formats the id, and Trim strips the padding, so
				// a repository id of 3 logs "GAMTrace-Parm1:3".
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:" + AV9UserGUID);
			}
			AV12SesReload = true;
			AV11RepId = AV8CacheRepository.gxTpr_Id;
			// RTrim runs first, so a GUID made only of spaces counts as blank and takes the
			// repository-wide branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9UserGUID)) )
			{
				/* Using cursor P009Y2 */
				pr_default.execute(0, new Object[] {AV12SesReload, AV9UserGUID, AV11RepId});
				// Cursor 0 (P009Y2) has run with its parameters in ParDef order: reload flag, user
				// GUID, repository id. Closing it at once is enough because an UPDATE returns no
				// rows.
				pr_default.close(0);
				// Both branches mark the Session table as changed for the smart cache after their
				// update.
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
			// The reload flags are committed here, before the cursors close and before a main
			// instance closes its connections.
			context.CommitDataStores("gamsetusersessionasreload",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12SesReload = false;
			// There are two empty buffer groups, one per cursor, because both cursors are UPDATE
			// statements that return no columns.
			pr_default = new DataStoreProvider(context, new gamsetusersessionasreload__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV11RepId ;
		private string AV9UserGUID ;
		private bool AV12SesReload ;
		private bool A287SesReload ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private IDataStoreProvider pr_default ;
	}

	public class gamsetusersessionasreload__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// def is static and built once. Array position is the cursor number passed to
		/// pr_default.execute, so P009Y2 is 0 and P009Y3 is 1.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009Y2;
				 prmP009Y2 = new Object[] {
				 new ParDef("?SesReload",GXType.Boolean,4,0) ,
				 new ParDef("?AV9UserGUID",GXType.VarChar,40,0) ,
				 new ParDef("?AV11RepId",GXType.Int32,9,0)
				 };
				Object[] prmP009Y3;
				 prmP009Y3 = new Object[] {
				 new ParDef("?SesReload",GXType.Boolean,4,0) ,
				 new ParDef("?AV11RepId",GXType.Int32,9,0)
				 };
				// Both statements touch only sessions whose SESSTS is 'A', and the ? placeholders
				// bind in ParDef order.
				def= new CursorDef[] {
					new CursorDef("P009Y2", "UPDATE \"SESSION\" SET \"SESRELOAD\"=?  WHERE (\"USERGUID\" = ? and \"REPID\" = ?) AND (\"SESSTS\" = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009Y2)
					,new CursorDef("P009Y3", "UPDATE \"SESSION\" SET \"SESRELOAD\"=?  WHERE (\"REPID\" = ?) AND (\"SESSTS\" = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009Y3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			return;
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
