/*
 * Ends the child sessions opened under a parent token for one application. A single UPDATE on the
 * Session table sets status 'R', clears the refresh token and writes SesEndDate. It touches only
 * rows of the given repository and application whose external token equals the trimmed parent
 * token and whose status is neither 'F' nor 'R'. Afterward the smart cache for "Session" is marked
 * updated. Cleanup commits the default data store before closing cursors, so each run commits.
 * Trace messages bracket the run when the repository enables tracing.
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
	public class gamendsessionappchildtoken : GXProcedure
	{
		public gamendsessionappchildtoken( )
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
		/// Stores the result of context.UtlClone() as this.context and sets IsMain false, so
		/// cleanup leaves the connections open.
		/// </summary>
		public gamendsessionappchildtoken(IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Takes a repository already loaded by the caller, so this procedure does not call
		/// gamgetrepositoryconnection, and it returns nothing.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							long aP1_AppId ,
							string aP2_ParentTokenPar )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV18AppId = aP1_AppId;
			this.AV16ParentTokenPar = aP2_ParentTokenPar;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								  long aP1_AppId ,
								  string aP2_ParentTokenPar )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV18AppId = aP1_AppId;
			this.AV16ParentTokenPar = aP2_ParentTokenPar;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMEndSessionAppChildToken ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) ;
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV18AppId), 12, 0))) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV16ParentTokenPar) ;
			}
			// The token is trimmed before the equality match, so a token passed as " abc " is
			// compared as "abc".
			AV11ParentToken = StringUtil.Trim( AV16ParentTokenPar);
			n1030SesRefreshToken = false;
			/* Using cursor P00RO2 */
			pr_default.execute(0, new Object[] {AV9Now, AV8CacheRepository.gxTpr_Id, AV11ParentToken, AV18AppId});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("Session") ;
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GAMEndSessionAppChildToken ====== END !!!") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit sits in cleanup, so it runs whenever the procedure finishes.
			context.CommitDataStores( "gamendsessionappchildtoken",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ParentToken = "";
			AV9Now = (DateTime)(DateTime.MinValue);
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new gamendsessionappchildtoken__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private long AV18AppId ;
		private bool n1030SesRefreshToken ;
		private string AV16ParentTokenPar ;
		private string AV11ParentToken ;
		private DateTime AV9Now ;
		private DateTime A94SesEndDate ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
	}

	public class gamendsessionappchildtoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Supplies one UpdateCursor; getResults is empty because the UPDATE returns no rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RO2;
				prmP00RO2 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("AV8CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.VarChar,120,0){ChkEmpty=true} ,
				new ParDef("AV18AppId",GXType.Number,12,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P00RO2", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts='R', SesRefreshToken=''  WHERE (RepId = :AV8CacheRepository__Id) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesExtToken = :AV11ParentToken) AND (SesAppId = :AV18AppId)" ,GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP00RO2)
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
