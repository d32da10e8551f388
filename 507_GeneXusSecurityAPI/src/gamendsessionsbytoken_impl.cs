/*
 * Ends login sessions identified by a token and strips scheme prefixes from access tokens, with
 * one more data-store helper that reads role application permission rows. The session procedure
 * receives a repository id, a token, a status and a timestamp, and writes that status and end date
 * onto matching SESSION rows through the update cursors that gamendsessionsbytoken__default
 * defines. It commits, and it stops early when no row matched. When asked, it goes on to end a
 * parent session and then the sessions linked to that parent by their external token. The cursor
 * index passed to each pr_default call is the position of that statement in the helper's def
 * array. cleanaccesstoken removes a leading "oauth " or "bearer " from a token and adds error 114
 * when nothing is left.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Text.Encodings;
using System.Text.Json.Serialization;
using System.Text.Json.Nodes;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Unicode;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data-store helper with a single SELECT cursor over ROLEAPPPRM; getResults unpacks its row
	/// into caller-supplied one-element arrays.
	/// </summary>
	public class roleappprmloader__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first cursorDefinitions call and then shared by every
		/// instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		public new void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the seven selected columns into buf in SELECT order; the string lengths
				// 40, 254 and 1 match the declared widths of the GUID, token and type columns.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((bool[]) buf[6])[0] = rslt.getBool(7);
					return;
			}
		}

		private void cursorDefinitions( )
		{
			// Builds the cursor table only once; later calls leave the existing array in place.
			if ( def == null )
			{
				Object[] prmP002C2;
				 // The parameter order must follow the placeholders in the WHERE clause: RepId,
				 // RoleId, AppId, AppPrmGUID, then token.
				 prmP002C2 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.VarChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.VarChar,254,0)
				} ;
				// Filters on the same five columns it orders by, so each call looks up rows by
				// that complete combination.
				def= new CursorDef[] {
				new CursorDef("P002C2", "SELECT \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMTYPE\", \"ROLEAPPPRMINH\" FROM \"ROLEAPPPRM\" WHERE \"REPID\" = ? and \"ROLEID\" = ? and \"APPID\" = ? and \"APPPRMGUID\" = ? and \"ROLEAPPPRMTOKEN\" = ? ORDER BY \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
		public roleappprmloader__default( ) : base ()
                {
                }
		/// <summary>
		/// The explicit interface implementation forwards to the base class setParameters, which
		/// binds parms to the cursor's ParDef list.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
			                             IFieldSetter rslt ,
			                             Object[] parms )
		{
			setParameters( cursor ,
				          rslt ,
				          parms );
		}
	}


}
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure that marks sessions as ended. Update cursors report through their status whether
	/// any row changed, and that outcome decides whether the procedure continues or returns.
	/// </summary>
	public class gamendsessionsbytoken : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns a fresh context, and IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public gamendsessionsbytoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested call: it reuses the caller's context and leaves the connections open for the
		/// caller.
		/// </summary>
		public gamendsessionsbytoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the arguments into fields before initialize, because initialize builds
		/// pr_default, which ExecutePrivate needs before it runs any cursor.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     int aP1_SessionRepId ,
		                     string aP2_Token ,
		                     string aP3_ParentTokenPar ,
		                     string aP4_UserGUID ,
		                     string aP5_SesSts ,
		                     DateTime aP6_Now ,
		                     bool aP7_EndSessionRelated )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12SessionRepId = aP1_SessionRepId;
			this.AV14Token = aP2_Token;
			this.AV16ParentTokenPar = aP3_ParentTokenPar;
			this.AV15UserGUID = aP4_UserGUID;
			this.AV13SesSts = aP5_SesSts;
			this.AV9Now = aP6_Now;
			this.AV17EndSessionRelated = aP7_EndSessionRelated;
			initialize();
			ExecuteImpl();
		}

		/// <summary>
		/// Same field copy as execute, but the run goes through SubmitImpl instead of calling
		/// initialize and ExecuteImpl directly.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           int aP1_SessionRepId ,
		                           string aP2_Token ,
		                           string aP3_ParentTokenPar ,
		                           string aP4_UserGUID ,
		                           string aP5_SesSts ,
		                           DateTime aP6_Now ,
		                           bool aP7_EndSessionRelated )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12SessionRepId = aP1_SessionRepId;
			this.AV14Token = aP2_Token;
			this.AV16ParentTokenPar = aP3_ParentTokenPar;
			this.AV15UserGUID = aP4_UserGUID;
			this.AV13SesSts = aP5_SesSts;
			this.AV9Now = aP6_Now;
			this.AV17EndSessionRelated = aP7_EndSessionRelated;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Traces the inputs but shows tokens only as "***" when they are non-empty, so token
			// values never reach the status messages.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				 context.StatusMessage( "GAMTrace-"+"==+++GAMEndSessionsByToken ====== START ---" );
				 context.StatusMessage( "GAMTrace-"+"Parm2:"+AV12SessionRepId.ToString() );
				 context.StatusMessage( "GAMTrace-"+"Parm3:"+(String.IsNullOrEmpty(AV14Token) ? "" : "***") );
				 context.StatusMessage( "GAMTrace-"+"Parm4:"+(String.IsNullOrEmpty(AV16ParentTokenPar) ? "" : "***") );
				 context.StatusMessage( "GAMTrace-"+"Parm5:"+AV15UserGUID );
				 context.StatusMessage( "GAMTrace-"+"Parm6:"+AV13SesSts );
				 // Formats Now with a 12-hour clock when the language's time_fmt property is "12",
				 // and with a 24-hour clock otherwise.
				 context.StatusMessage( "GAMTrace-"+"Parm7:"+context.localUtil.TToC( AV9Now, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), 1, "/", ":", " ") );
				 context.StatusMessage( "GAMTrace-"+"Parm8:"+StringUtil.BoolToStr( AV17EndSessionRelated) );
			}
			// For status "E", the sessions whose SESTYPE is 3 get their end date and status
			// without their refresh token being cleared (cursor 0). Sessions of any other type
			// also have SESREFRESHTOKEN cleared (cursor 1).
			if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
			{
				AV18GXLvl14 = 0;
				/* Using cursor P00J12 */
				pr_default.execute(0, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
				// A status other than 101 after the UPDATE is taken to mean that at least one row
				// was matched.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV18GXLvl14 = 1;
				}
				pr_default.close(0);
				// Marks the Session table as changed so that cached query results on it are not
				// reused.
				pr_default.SmartCacheProvider.SetUpdated("Session");
				// The second update runs only when the first matched nothing. For example, a token
				// whose session has type 3 is handled by cursor 0 alone, and cursor 1 never runs.
				if ( AV18GXLvl14 == 0 )
				{
					AV19GXLvl23 = 0;
					n1030SesRefreshToken = false;
					/* Using cursor P00J13 */
					pr_default.execute(1, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
					if ( (pr_default.getStatus(1) != 101) )
					{
						AV19GXLvl23 = 1;
					}
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("Session");
					// Neither update matched, so the token counts as invalid. cleanup still
					// commits, and the procedure returns without touching related sessions.
					if ( AV19GXLvl23 == 0 )
					{
						if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
						{
							 context.StatusMessage( "GAMTrace-"+"==++-GAMEndSessionsByToken ====== END !!! - Invalid Token");
						}
						cleanup();
						if (true) return;
					}
				}
			}
			else
			{
				// Any other status ends matching sessions of every type in one update and always
				// clears the refresh token. As with "E", rows already in status F or R are never
				// changed.
				AV20GXLvl39 = 0;
				n1030SesRefreshToken = false;
				/* Using cursor P00J14 */
				pr_default.execute(2, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
				if ( (pr_default.getStatus(2) != 101) )
				{
					AV20GXLvl39 = 1;
				}
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("Session");
				// No row updated: same invalid-token exit as in the "E" branch.
				if ( AV20GXLvl39 == 0 )
				{
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						 context.StatusMessage( "GAMTrace-"+"==++-GAMEndSessionsByToken ====== END !!! - Invalid Token");
					}
					cleanup();
					if (true) return;
				}
			}
			// Commits the main session's end before related sessions are processed, so it is kept
			// regardless of what the later steps do.
			context.CommitDataStores("gamendsessionsbytoken",pr_default);
			if ( AV17EndSessionRelated )
			{
				// A non-blank parent token ends that parent first. A blank one makes this session
				// the parent whose daughters are ended.
				AV11ParentToken = StringUtil.Trim( AV16ParentTokenPar);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ParentToken)) )
				{
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						 context.StatusMessage( "GAMTrace-"+"End parent session");
					}
					/* Using cursor P00J15 */
					pr_default.execute(3, new Object[] {AV11ParentToken, AV15UserGUID});
					// Reads only the first row that matches the parent token and user GUID, then
					// breaks. If nothing matches, AV10ParentRepId keeps its earlier value, which
					// is 0 on a fresh instance.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A286UserGUID = P00J15_A286UserGUID[0];
						n286UserGUID = P00J15_n286UserGUID[0];
						A276SesToken = P00J15_A276SesToken[0];
						A1RepId = P00J15_A1RepId[0];
						AV10ParentRepId = A1RepId;
						break;
					}
					pr_default.close(3);
					// Unlike the main session, both parent updates run one after the other with no
					// check in between, so type-3 and other rows are each handled by their own
					// cursor.
					if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
					{
						n1030SesRefreshToken = false;
						/* Using cursor P00J16 */
						pr_default.execute(4, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("Session");
						n1030SesRefreshToken = false;
						/* Using cursor P00J17 */
						pr_default.execute(5, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("Session");
					}
					else
					{
						n1030SesRefreshToken = false;
						/* Using cursor P00J18 */
						pr_default.execute(6, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("Session");
					}
					// Commits the parent updates separately from the daughter updates that follow.
					context.CommitDataStores("gamendsessionsbytoken",pr_default);
				}
				else
				{
					// With no parent token, the daughter step below uses this session's own
					// trimmed token as the external token to match.
					AV11ParentToken = StringUtil.Trim( AV14Token);
				}
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"End daughter sessions");
				}
				// Daughters are matched on SESEXTTOKEN and USERGUID with no REPID filter, so they
				// can span repositories. The "E" status again splits by type, and only non-type-3
				// rows lose their refresh token.
				if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
				{
					/* Using cursor P00J19 */
					pr_default.execute(7, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("Session");
					n1030SesRefreshToken = false;
					/* Using cursor P00J110 */
					pr_default.execute(8, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("Session");
				}
				else
				{
					n1030SesRefreshToken = false;
					/* Using cursor P00J111 */
					pr_default.execute(9, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("Session");
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				 context.StatusMessage( "GAMTrace-"+"==++-GAMEndSessionsByToken ====== END !!!" );
			}
			// Normal exit; cleanup performs the final commit.
			cleanup();
		}

		/// <summary>
		/// Commits pending work, closes cursors, and closes connections only when this procedure
		/// owns the context; every exit path in ExecutePrivate passes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamendsessionsbytoken",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and builds both providers. The P00J15 arrays are the
		/// one-element buffers that cursor 3's getResults fills on each fetch.
		/// </summary>
		public override void initialize( )
		{
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			AV11ParentToken = "";
			P00J15_A286UserGUID = new string[] {""} ;
			P00J15_n286UserGUID = new bool[] {false} ;
			P00J15_A276SesToken = new string[] {""} ;
			P00J15_A1RepId = new int[1] ;
			A286UserGUID = "";
			A276SesToken = "";
			pr_gam = new DataStoreProvider(context, new gamendsessionsbytoken__gam(),
				new Object[][] {
				}
			);
			// The buffer lists are positional and follow the cursor indexes 0 to 9. Only index 3,
			// the single SELECT, has output buffers; the rest are updates and need none.
			pr_default = new DataStoreProvider(context, new gamendsessionsbytoken__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00J15_A286UserGUID, P00J15_n286UserGUID, P00J15_A276SesToken, P00J15_A1RepId
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Flags for the three update checks, set to 1 when the matching update reported a status
		/// other than 101.
		/// </summary>
		private short AV18GXLvl14 ;
		private short AV19GXLvl23 ;
		private short AV20GXLvl39 ;
		private int AV12SessionRepId ;
		private int A1RepId ;
		/// <summary>
		/// RepId of the parent session, taken from the first row cursor 3 returns and used by
		/// cursors 4 to 6.
		/// </summary>
		private int AV10ParentRepId ;
		private string AV14Token ;
		private string AV16ParentTokenPar ;
		private string AV15UserGUID ;
		private string AV13SesSts ;
		private string A82SesSts ;
		private string AV11ParentToken ;
		private string A286UserGUID ;
		private string A276SesToken ;
		private DateTime AV9Now ;
		private DateTime A94SesEndDate ;
		private bool AV17EndSessionRelated ;
		private bool n1030SesRefreshToken ;
		private bool n286UserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private IDataStoreProvider pr_default ;
		private string[] P00J15_A286UserGUID ;
		private bool[] P00J15_n286UserGUID ;
		private string[] P00J15_A276SesToken ;
		private int[] P00J15_A1RepId ;
		private IDataStoreProvider pr_gam ;
	}

}
namespace GeneXus.Security.API
{
	/// <summary>
	/// Helper for the "GAM" provider that defines no cursors, so pr_gam offers nothing to execute.
	/// </summary>
	public class gamendsessionsbytoken__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		public new void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		private void cursorDefinitions( )
		{
			// Creates the empty cursor table once and reuses it on later calls.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
		public gamendsessionsbytoken__gam( ) : base ()
                {
                }
		void IDataStoreHelper.setParameters( int cursor ,
			                             IFieldSetter rslt ,
			                             Object[] parms )
		{
			setParameters( cursor ,
				          rslt ,
				          parms );
		}
	}


}
namespace GeneXus.Security.API
{
	/// <summary>
	/// Cursor table for pr_default. The array order in cursorDefinitions gives the indexes 0 to 9
	/// used by ExecutePrivate.
	/// </summary>
	public class gamendsessionsbytoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public new void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Only cursor 3 returns rows; every other index is an UPDATE, and its case simply
			// breaks.
			switch ( cursor )
			{
				case 0 :
					break;
				case 1 :
					break;
				case 2 :
					break;
				// Reads USERGUID and records through wasNull whether it was NULL, then reads the
				// token (length 120) and the RepId into the P00J15 buffers.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 120);
					((int[]) buf[3])[0] = rslt.getInt(3);
					break;
				case 4 :
					break;
				case 5 :
					break;
				case 6 :
					break;
				case 7 :
					break;
				case 8 :
					break;
				case 9 :
					break;
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each ParDef list must follow its statement's placeholder order: end date,
				// status, then the two key values. The DateTime 10,5 pair gives the date and time
				// precision.
				Object[] prmP00J12;
				 prmP00J12 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("?AV14Token",GXType.VarChar,120,0)
				} ;
				Object[] prmP00J13;
				 prmP00J13 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("?AV14Token",GXType.VarChar,120,0)
				} ;
				Object[] prmP00J14;
				 prmP00J14 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("?AV14Token",GXType.VarChar,120,0)
				} ;
				// Parameter list for the only SELECT: the parent token and the user GUID.
				Object[] prmP00J15;
				 prmP00J15 = new Object[] {
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0) ,
				new ParDef("?AV15UserGUID",GXType.VarChar,40,0)
				} ;
				Object[] prmP00J16;
				 prmP00J16 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0)
				} ;
				Object[] prmP00J17;
				 prmP00J17 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0)
				} ;
				Object[] prmP00J18;
				 prmP00J18 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0)
				} ;
				// The daughter cursors 7 to 9 bind the external token and the user GUID in place
				// of repository and token.
				Object[] prmP00J19;
				 prmP00J19 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0) ,
				new ParDef("?AV15UserGUID",GXType.VarChar,40,0)
				} ;
				Object[] prmP00J110;
				 prmP00J110 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0) ,
				new ParDef("?AV15UserGUID",GXType.VarChar,40,0)
				} ;
				Object[] prmP00J111;
				 prmP00J111 = new Object[] {
				new ParDef("?SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("?SesSts",GXType.VarChar,1,0) ,
				new ParDef("?AV11ParentToken",GXType.VarChar,120,0) ,
				new ParDef("?AV15UserGUID",GXType.VarChar,40,0)
				} ;
				// Statements that differ only by their SESTYPE filter and by clearing
				// SESREFRESHTOKEN are listed as separate cursors. Every UPDATE skips rows whose
				// status is already F or R.
				def= new CursorDef[] {
				new CursorDef("P00J12", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') AND (\"SESTYPE\" = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J12)
				,new CursorDef("P00J13", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') AND (\"SESTYPE\" <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J13)
				,new CursorDef("P00J14", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J14)
				,new CursorDef("P00J15", "SELECT \"USERGUID\", \"SESTOKEN\", \"REPID\" FROM \"SESSION\" WHERE (\"SESTOKEN\" = ?) AND (\"USERGUID\" = ?) ORDER BY \"SESTOKEN\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J15, 1,GxCacheFrequency.OFF,false,true )
				,new CursorDef("P00J16", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') AND (\"SESTYPE\" = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J16)
				,new CursorDef("P00J17", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') AND (\"SESTYPE\" <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J17)
				,new CursorDef("P00J18", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"REPID\" = ? and \"SESTOKEN\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J18)
				,new CursorDef("P00J19", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?  WHERE (\"SESEXTTOKEN\" = ? and \"USERGUID\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') AND (\"SESTYPE\" = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J19)
				,new CursorDef("P00J110", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"SESEXTTOKEN\" = ? and \"USERGUID\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R') AND (\"SESTYPE\" <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J110)
				,new CursorDef("P00J111", "UPDATE \"SESSION\" SET \"SESENDDATE\"=?, \"SESSTS\"=?, \"SESREFRESHTOKEN\"=''  WHERE (\"SESEXTTOKEN\" = ? and \"USERGUID\" = ?) AND (\"SESSTS\" <> 'F' and \"SESSTS\" <> 'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J111)
				};
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
		public gamendsessionsbytoken__default( ) : base ()
                {
                }
		void IDataStoreHelper.setParameters( int cursor ,
			                             IFieldSetter rslt ,
			                             Object[] parms )
		{
			setParameters( cursor ,
				          rslt ,
				          parms );
		}
	}


}
namespace GeneXus.Security.API
{
	/// <summary>
	/// Normalizes an access token passed by reference and reports through an error collection when
	/// nothing usable remains.
	/// </summary>
	public class cleanaccesstoken : GXProcedure
	{
		string AV10AccessToken ;
		string aP0_AccessToken ;
		GXBaseCollection<SdtErrorSDT> AV9Errors ;
		SdtErrorSDT AV8Error ;
		GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		public cleanaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public cleanaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The token goes back through the same ref argument with any prefix removed. The errors
		/// come back in the collection that initialize assigns.
		/// </summary>
		public void execute( ref string aP0_AccessToken ,
		                     out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the caller's token is still updated through the
		/// ref argument.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_AccessToken )
		{
			execute(ref aP0_AccessToken, out aP1_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( ref string aP0_AccessToken ,
		                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Substring is 1-based, so the first call takes the first six characters. The
			// comparison is case-insensitive through Lower, and only one prefix is removed, with
			// "oauth " checked first.
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 6)), "oauth ") == 0 )
			{
				// Takes everything from position 7 on. For example, "OAuth xyz" (9 characters)
				// becomes Substring(…, 7, 9), which is "xyz".
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 7, StringUtil.Len( AV10AccessToken));
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 7)), "bearer ") == 0 )
			{
				// Same for "bearer ". For example, "Bearer abc" becomes "abc" by starting at
				// position 8.
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 8, StringUtil.Len( AV10AccessToken));
			}
			// Empty, null or whitespace-only after stripping (for instance, a bare "Bearer ")
			// yields error 114. Its message text comes from the GAM error-message domain.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AccessToken)) )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 114;
				AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV8Error.gxTpr_Code);
				AV9Errors.Add(AV8Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Unlike the session procedure, this one commits nothing, because it uses no data store.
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
		/// Replaces the collection that execute created before ExecuteImpl runs, so the errors come
		/// back in this new list.
		/// </summary>
		public override void initialize( )
		{
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8Error = new SdtErrorSDT(context);
		}

	}

}
