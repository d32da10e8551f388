using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamendsessionsbytoken : GXProcedure
	{
		public gamendsessionsbytoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamendsessionsbytoken( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 int aP1_SessionRepId ,
							 String aP2_Token ,
							 String aP3_ParentTokenPar ,
							 String aP4_UserGUID ,
							 String aP5_SesSts ,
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

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   int aP1_SessionRepId ,
								   String aP2_Token ,
								   String aP3_ParentTokenPar ,
								   String aP4_UserGUID ,
								   String aP5_SesSts ,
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
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMEndSessionsByToken ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:" + AV12SessionRepId.ToString());
				context.StatusMessage( "GAMTrace-Parm3:" + (String.IsNullOrEmpty(AV14Token) ? "" : "********"));
				context.StatusMessage( "GAMTrace-Parm4:" + (String.IsNullOrEmpty(AV16ParentTokenPar) ? "" : "********"));
				context.StatusMessage( "GAMTrace-Parm5:" + AV15UserGUID);
				context.StatusMessage( "GAMTrace-Parm6:" + AV13SesSts);
				context.StatusMessage( "GAMTrace-Parm7:" + context.localUtil.TToC( AV9Now, 10, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), 1, "/", ":", " "));
				context.StatusMessage( "GAMTrace-Parm8:" + StringUtil.BoolToStr( AV17EndSessionRelated));
			}
			// Status "E" is split by session type: type 3 rows keep their refresh token (P00J12),
			// other types have it cleared (P00J13). Any other status clears the refresh token on
			// every matching row in one statement (P00J14).
			if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
			{
				AV18GXLvl14 = 0;
				 /* Using cursor P00J12 */
				pr_default.execute(0, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
				// Status 101 means no row was affected, so the flag becomes 1 only when the type 3
				// update touched a session; the second update then runs only when it did not.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV18GXLvl14 = 1;
				}
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
				// The token is tried as a non-type-3 session only after the type 3 update matched
				// nothing, so at most one of the two updates changes rows for a given token.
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
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
					// Neither update matched, so no open session with this token exists in the
					// repository. The method returns before the commit and before any related
					// sessions are ended.
					if ( AV19GXLvl23 == 0 )
					{
						if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-==++-GAMEndSessionsByToken ====== END !!! - Invalid Token");
						}
						cleanup();
						// cleanup() still commits, but nothing has changed at this point, so the
						// commit is empty.
						if (true) return;
					}
				}
			}
			else
			{
				AV20GXLvl39 = 0;
				n1030SesRefreshToken = false;
				 /* Using cursor P00J14 */
				pr_default.execute(2, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
				if ( (pr_default.getStatus(2) != 101) )
				{
					AV20GXLvl39 = 1;
				}
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
				// Sessions already in status F or R are excluded by the WHERE clause, so ending an
				// already-ended token also lands here and is reported as an invalid token.
				if ( AV20GXLvl39 == 0 )
				{
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-==++-GAMEndSessionsByToken ====== END !!! - Invalid Token");
					}
					cleanup();
					if (true) return;
				}
			}
			// The primary session change is committed before the related sessions are touched, so
			// a failure while ending the parent or children cannot roll it back.
			context.CommitDataStores("gamendsessionsbytoken",pr_default);
			if ( AV17EndSessionRelated )
			{
				// The parent token is trimmed because the cursor parameters are fixed-width
				// NChar(120). A blank or whitespace-only value counts as no parent.
				AV11ParentToken = StringUtil.Trim( AV16ParentTokenPar);
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV11ParentToken)) )
				{
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-End parent session");
					}
					/* Using cursor P00J15 */
					pr_default.execute(3, new Object[] {AV11ParentToken, AV15UserGUID});
					// This is a "first row" loop: the SELECT limits to rownum <= 1, and the break
					// exits after reading one row. If no session matches the parent token for this
					// user, AV10ParentRepId keeps its previous value, which is 0 on a fresh
					// instance.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A286UserGUID = P00J15_A286UserGUID[0];
						n286UserGUID = P00J15_n286UserGUID[0];
						A276SesToken = P00J15_A276SesToken[0];
						A1RepId = P00J15_A1RepId[0];
						AV10ParentRepId = A1RepId;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
					// The parent is ended in the repository found above, not the caller's
					// AV12SessionRepId. For "E", unlike the primary session, both the type 3 and
					// non-type-3 parent updates clear the refresh token, and both always run.
					if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
					{
						n1030SesRefreshToken = false;
						/* Using cursor P00J16 */
						pr_default.execute(4, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
						n1030SesRefreshToken = false;
						/* Using cursor P00J17 */
						pr_default.execute(5, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
					}
					else
					{
						n1030SesRefreshToken = false;
						/* Using cursor P00J18 */
						pr_default.execute(6, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
					}
					context.CommitDataStores("gamendsessionsbytoken",pr_default);
				}
				else
				{
					// With no parent, the session's own token becomes the key, so the child
					// sessions whose SesExtToken equals this token are ended instead of the
					// parent's siblings.
					AV11ParentToken = StringUtil.Trim( AV14Token);
				}
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-End daughter sessions");
				}
				// Child sessions are matched by SesExtToken and user, across all repositories. For
				// "E", type 3 children keep their refresh token (P00J19), while others have it
				// cleared (P00J110). The mirror-image logic applies to the primary session.
				if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
				{
					/* Using cursor P00J19 */
					pr_default.execute(7, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
					n1030SesRefreshToken = false;
					/* Using cursor P00J110 */
					pr_default.execute(8, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
				}
				else
				{
					n1030SesRefreshToken = false;
					/* Using cursor P00J111 */
					pr_default.execute(9, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
				}
			}
			// The child-session updates are not committed here; cleanup() performs that commit.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GAMEndSessionsByToken ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Commits pending changes on every exit path, including the early returns. Connections are
		/// closed only when this instance created its own context.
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

		public override void initialize( )
		{
			// Resets the row buffers so that the P00J15 output arrays start empty before the
			// "first row" read fills them.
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
				new Object[][]{
				});
			// The buffer list is positional and must match the cursor order in
			// gamendsessionsbytoken__default. Only index 3, the SELECT, has output buffers, and
			// its arrays must follow the column order read in getResults.
			pr_default = new DataStoreProvider(context, new gamendsessionsbytoken__default(),
				new Object[][]{
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00J15_A286UserGUID, P00J15_n286UserGUID, P00J15_A276SesToken, P00J15_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV18GXLvl14 ;
		private short AV19GXLvl23 ;
		private short AV20GXLvl39 ;
		private int AV12SessionRepId ;
		private int A1RepId ;
		private int AV10ParentRepId ;
		private String AV14Token ;
		private String AV16ParentTokenPar ;
		private String AV15UserGUID ;
		private String AV13SesSts ;
		private String A82SesSts ;
		private String AV11ParentToken ;
		private String A286UserGUID ;
		private String A276SesToken ;
		private DateTime AV9Now ;
		private DateTime A94SesEndDate ;
		private bool AV17EndSessionRelated ;
		private bool n1030SesRefreshToken ;
		private bool n286UserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private IDataStoreProvider pr_default ;
		private String[] P00J15_A286UserGUID ;
		private bool[] P00J15_n286UserGUID ;
		private String[] P00J15_A276SesToken ;
		private int[] P00J15_A1RepId ;
		private IDataStoreProvider pr_gam ;
	}

#if GAMENDSESSIONSBYTOKEN_REPEATS // gamendsessionsbytoken__gam and gamendsessionsbytoken__default are built from 182_GeneXus/src/GeneXus/Security/API/gamendsessionsbytoken__gam.rsp.cs
	/// <summary>
	/// Helper for the "GAM" data store. It defines no cursors because every statement goes through
	/// the default helper.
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}

	/// <summary>
	/// Cursor indexes 0 to 9 are the numbers passed to pr_default.execute. Reordering them requires
	/// changing both ExecutePrivate and the buffer list in initialize.
	/// </summary>
	public class gamendsessionsbytoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00J12 ;
				 prmP00J12 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("AV14Token",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J13 ;
				 prmP00J13 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("AV14Token",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J14 ;
				 prmP00J14 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("AV14Token",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J15 ;
				 prmP00J15 = new Object[] {
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J16 ;
				 prmP00J16 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J17 ;
				 prmP00J17 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J18 ;
				 prmP00J18 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J19 ;
				 prmP00J19 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J110 ;
				 prmP00J110 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00J111 ;
				 prmP00J111 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P00J12", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts  WHERE (RepId = :AV12SessionRepId and SesToken = :AV14Token) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J12)
					, new CursorDef("P00J13", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV12SessionRepId and SesToken = :AV14Token) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J13)
					, new CursorDef("P00J14", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV12SessionRepId and SesToken = :AV14Token) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J14)
					, new CursorDef("P00J15", "SELECT * FROM (SELECT UserGUID, SesToken, RepId FROM \"Session\" WHERE (SesToken = :AV11ParentToken) AND (UserGUID = :AV15UserGUID) ORDER BY SesToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J15,1, GxCacheFrequency.OFF ,false,true )
					, new CursorDef("P00J16", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV10ParentRepId and SesToken = :AV11ParentToken) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J16)
					, new CursorDef("P00J17", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV10ParentRepId and SesToken = :AV11ParentToken) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J17)
					, new CursorDef("P00J18", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV10ParentRepId and SesToken = :AV11ParentToken) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J18)
					, new CursorDef("P00J19", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts  WHERE (SesExtToken = :AV11ParentToken and UserGUID = :AV15UserGUID) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J19)
					, new CursorDef("P00J110", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (SesExtToken = :AV11ParentToken and UserGUID = :AV15UserGUID) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J110)
					, new CursorDef("P00J111", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (SesExtToken = :AV11ParentToken and UserGUID = :AV15UserGUID) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J111)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The columns are read in SELECT order: UserGUID (40 chars, nullable),
					// SesToken (120), RepId.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 120);
						((int[]) buf[3])[0] = rslt.getInt(3);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}

#endif
}
