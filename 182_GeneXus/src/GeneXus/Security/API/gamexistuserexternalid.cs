/*
 * Checks whether a user that is not marked deleted exists for a given namespace, authentication
 * type name and external id, and returns that user's GUID plus a found flag. The caller's values
 * are copied into fields, `initialize` builds the row buffers and the data-store provider around
 * the `gamexistuserexternalid__default` cursor helper, and `ExecutePrivate` runs the one-row query
 * and copies out the GUID. `initialize` must run before `ExecutePrivate`, because `pr_default`
 * only exists after it. `cleanup` then closes cursors, and it closes connections only when this
 * instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamexistuserexternalid : GXProcedure
	{
		public gamexistuserexternalid( )
		{
			// Owns a fresh context, so `IsMain` is true and `cleanup` will also close the
			// context's connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; `IsMain` is false, so `cleanup` leaves the caller's
		/// connections open.
		/// </summary>
		public gamexistuserexternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Outputs start as "" and false, so a skipped or empty lookup still returns defined
		/// values.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                             string aP1_UserAutTypeName ,
                             string aP2_pUserExtId ,
                             out string aP3_UserGUID ,
                             out bool aP4_Exist )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16UserAutTypeName = aP1_UserAutTypeName;
			this.AV17pUserExtId = aP2_pUserExtId;
			this.AV13UserGUID = "" ;
			this.AV11Exist = false ;
			initialize();
			ExecutePrivate();
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
		}

		/// <summary>
		/// Gives the found flag as the return value, with the GUID still returned through the out
		/// parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_UserAutTypeName ,
                                string aP2_pUserExtId ,
                                out string aP3_UserGUID )
		{
			execute(aP0_CacheRepository, aP1_UserAutTypeName, aP2_pUserExtId, out aP3_UserGUID, out aP4_Exist);
			return AV11Exist ;
		}

		/// <summary>
		/// Runs through `SubmitImpl` instead of calling `initialize` and `ExecutePrivate` directly;
		/// the outputs are read from the fields as soon as it returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                   string aP1_UserAutTypeName ,
                                   string aP2_pUserExtId ,
                                   out string aP3_UserGUID ,
                                   out bool aP4_Exist )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16UserAutTypeName = aP1_UserAutTypeName;
			this.AV17pUserExtId = aP2_pUserExtId;
			this.AV13UserGUID = "" ;
			this.AV11Exist = false ;
			SubmitImpl();
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
		}

		protected override void ExecutePrivate( )
		{
			AV11Exist = false;
			AV13UserGUID = "";
			// An id that is empty or only trailing blanks skips the query entirely. For example, "
			// " right-trims to "", so the result stays "" and false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17pUserExtId)) )
			{
				// The id is trimmed on both sides before it is bound, so " abc " is searched as
				// "abc".
				AV15UserExtId = StringUtil.Trim( AV17pUserExtId);
				/* Using cursor P009Z2 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV16UserAutTypeName, AV15UserExtId});
				// Status 101 means no row was fetched. The `break` and the query's one-row limit
				// mean the body runs at most once.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A39UserIsDlt = P009Z2_A39UserIsDlt[0];
					A42UserExtId = P009Z2_A42UserExtId[0];
					n42UserExtId = P009Z2_n42UserExtId[0];
					A358UserAutTypeName = P009Z2_A358UserAutTypeName[0];
					A437UserNameSpace = P009Z2_A437UserNameSpace[0];
					A286UserGUID = P009Z2_A286UserGUID[0];
					// Only the GUID reaches the caller; the other copied columns do not affect the
					// result.
					AV13UserGUID = A286UserGUID;
					AV11Exist = true;
					break;
				}
				// The cursor is closed whether or not a row was found.
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13UserGUID = "";
			AV15UserExtId = "";
			// Each one-element array is a buffer that the provider overwrites for every fetched
			// row. Their order must match the `buf` indexes in the helper's `getResults`.
			P009Z2_A39UserIsDlt = new bool[] {false} ;
			P009Z2_A42UserExtId = new string[] {""} ;
			P009Z2_n42UserExtId = new bool[] {false} ;
			P009Z2_A358UserAutTypeName = new string[] {""} ;
			P009Z2_A437UserNameSpace = new string[] {""} ;
			P009Z2_A286UserGUID = new string[] {""} ;
			A42UserExtId = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			// Cursor 0 used in `ExecutePrivate` refers to the helper's first cursor definition,
			// and this inner array supplies its buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamexistuserexternalid__default(),
				new Object[][] {
					new Object[] {
					P009Z2_A39UserIsDlt, P009Z2_A42UserExtId, P009Z2_n42UserExtId, P009Z2_A358UserAutTypeName, P009Z2_A437UserNameSpace, P009Z2_A286UserGUID
					}
				}
			);
		}

		private bool A39UserIsDlt ;
		private bool n42UserExtId ;
		private string AV17pUserExtId ;
		private string AV15UserExtId ;
		private string A42UserExtId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private bool aP4_Exist ;
		private string AV16UserAutTypeName ;
		private string AV13UserGUID ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private bool AV11Exist ;
		private SdtCacheRepository AV9CacheRepository ;
		private IDataStoreProvider pr_default ;
		private bool[] P009Z2_A39UserIsDlt ;
		private string[] P009Z2_A42UserExtId ;
		private bool[] P009Z2_n42UserExtId ;
		private string[] P009Z2_A358UserAutTypeName ;
		private string[] P009Z2_A437UserNameSpace ;
		private string[] P009Z2_A286UserGUID ;
		private string aP3_UserGUID ;
	}

}
