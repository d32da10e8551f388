/*
 * Works out an application identifier string for the current caller and returns it through one
 * output. It first loads the cached repository, whose Id scopes all three database cursors, and
 * stops with an empty result if that load reports errors. For device access it tries, in order:
 * the session row matching the OAuth token, the application id stored in the "GAMSession" web
 * session, and the application row matching the web application GUID. The first two paths yield an
 * application id that S111 turns into that application's AppCliId value. Whatever path leaves the
 * result blank, including every non-device call, falls back to the GUID from
 * gamgetwebapplicationguid. The cursors are addressed by index 0 to 2 and fill the P00GS arrays
 * bound in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Threading;

namespace Jalnora.Security.API
{
	public class getcurrentapplicationguid : GXProcedure
	{
		public getcurrentapplicationguid( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getcurrentapplicationguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_AppGUID )
		{
			this.AV16AppGUID = "" ;
			initialize();
			executePrivate();
			aP0_AppGUID=this.AV16AppGUID;
		}

		public string executeUdp( )
		{
			this.AV16AppGUID = "" ;
			initialize();
			executePrivate();
			aP0_AppGUID=this.AV16AppGUID;
			return AV16AppGUID ;
		}

		public void executeSubmit( out string aP0_AppGUID )
		{
			getcurrentapplicationguid objgetcurrentapplicationguid;
			objgetcurrentapplicationguid = new getcurrentapplicationguid();
			objgetcurrentapplicationguid.AV16AppGUID = "" ;
			objgetcurrentapplicationguid.context.SetSubmitInitialConfig(context);
			objgetcurrentapplicationguid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetcurrentapplicationguid);
			aP0_AppGUID=this.AV16AppGUID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getcurrentapplicationguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Any error here returns at once with AV16AppGUID still empty, which skips even the
			// final fallback at the end.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV16AppGUID = "" ;
			AV20AppId = 0;
			GXt_boolean1 = AV17isFromDevice;
			new gamaccessfromdevice(context ).execute( out  AV18OauthToken, out  GXt_boolean1) ;
			AV17isFromDevice = GXt_boolean1;
			if ( AV17isFromDevice )
			{
				// A session lookup needs a non-blank token; without one, the web-session path
				// below is tried.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18OauthToken)) )
				{
					AV25Sessions_1_Repositoryid = AV9CacheRepository.gxTpr_Id;
					AV26Sessions_2_Token = AV18OauthToken;
					/* Using cursor P00GS2 */
					pr_default.execute(0, new Object[] {AV25Sessions_1_Repositoryid, AV26Sessions_2_Token});
					// The loop reads at most one row because it breaks after the first. If
					// getStatus(0) already returns 101, no row is read and AV20AppId stays 0.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A276SesToken = P00GS2_A276SesToken[0];
						A1RepId = P00GS2_A1RepId[0];
						A1031SesAppId = P00GS2_A1031SesAppId[0];
						n1031SesAppId = P00GS2_n1031SesAppId[0];
						AV20AppId = A1031SesAppId;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
					// With a nonzero session app id, S111 replaces AV16AppGUID with that
					// application's AppCliId value.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				// A zero id means the token path found nothing, so the id is read from the
				// serialized GAMSession value. For example, JSON with Applicationid 42 sets
				// AV20AppId to 42, and S111 then looks up application 42.
				if ( 0 == AV20AppId )
				{
					AV19String = AV21WebSession.Get("GAMSession");
					AV12Session.FromJSonString(AV19String, null);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19String)) && ( 0 != AV12Session.gxTpr_Applicationid ) )
					{
						AV20AppId = AV12Session.gxTpr_Applicationid;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
				}
				// This is the last device path. If a row matches the repository and the web GUID,
				// the result becomes that row's AppCliId; if none matches, the result stays the
				// GUID itself.
				if ( 0 == AV20AppId )
				{
					GXt_char2 = AV16AppGUID;
					new gamgetwebapplicationguid(context ).execute( out  GXt_char2) ;
					AV16AppGUID = GXt_char2;
					/* Using cursor P00GS3 */
					pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV16AppGUID});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A311AppGUID = P00GS3_A311AppGUID[0];
						A1RepId = P00GS3_A1RepId[0];
						A867AppCliId = P00GS3_A867AppCliId[0];
						n867AppCliId = P00GS3_n867AppCliId[0];
						A131AppId = P00GS3_A131AppId[0];
						AV16AppGUID = A867AppCliId;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
				}
			}
			// Non-device callers always land here, as does any path where S111 or cursor 1
			// produced a blank AppCliId. The result then falls back to the raw web application
			// GUID.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AppGUID)) )
			{
				GXt_char2 = AV16AppGUID;
				new gamgetwebapplicationguid(context ).execute( out  GXt_char2) ;
				AV16AppGUID = GXt_char2;
			}
			cleanup();
		}

		/// <summary>
		/// Uses cursor 2 to find the application by repository id and AV20AppId, and copies its
		/// AppCliId into AV16AppGUID from the first row only. If AV20AppId is 0 or no row matches,
		/// the result is left unchanged.
		/// </summary>
		protected void S111( )
		{
			if ( ! (0==AV20AppId) )
			{
				/* Using cursor P00GS4 */
				pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV20AppId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A131AppId = P00GS4_A131AppId[0];
					A1RepId = P00GS4_A1RepId[0];
					A867AppCliId = P00GS4_A867AppCliId[0];
					n867AppCliId = P00GS4_n867AppCliId[0];
					AV16AppGUID = A867AppCliId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV18OauthToken = "*";
			AV26Sessions_2_Token = "";
			scmdbuf = "";
			P00GS2_A276SesToken = new string[] {""} ;
			P00GS2_A1RepId = new int[1] ;
			P00GS2_A1031SesAppId = new long[1] ;
			P00GS2_n1031SesAppId = new bool[] {false} ;
			A276SesToken = "";
			AV19String = "";
			AV21WebSession = context.GetSession();
			AV12Session = new SdtSessionSDT(context);
			P00GS3_A311AppGUID = new string[] {""} ;
			P00GS3_A1RepId = new int[1] ;
			P00GS3_A867AppCliId = new string[] {""} ;
			P00GS3_n867AppCliId = new bool[] {false} ;
			P00GS3_A131AppId = new long[1] ;
			A311AppGUID = "";
			A867AppCliId = "";
			GXt_char2 = "";
			P00GS4_A131AppId = new long[1] ;
			P00GS4_A1RepId = new int[1] ;
			P00GS4_A867AppCliId = new string[] {""} ;
			P00GS4_n867AppCliId = new bool[] {false} ;
			// The three array groups are listed in cursor order 0, 1 and 2, and each
			// pr_default.execute(n) call selects its group by that position. Reordering the groups
			// would send the columns to the wrong variables.
			pr_default = new DataStoreProvider(context, new getcurrentapplicationguid__default(),
				new Object[][] {
					new Object[] {
					P00GS2_A276SesToken, P00GS2_A1RepId, P00GS2_A1031SesAppId, P00GS2_n1031SesAppId
					}
					, new Object[] {
					P00GS3_A311AppGUID, P00GS3_A1RepId, P00GS3_A867AppCliId, P00GS3_n867AppCliId, P00GS3_A131AppId
					}
					, new Object[] {
					P00GS4_A131AppId, P00GS4_A1RepId, P00GS4_A867AppCliId, P00GS4_n867AppCliId
					}
				}
			);
			// Clears the context error state before the run starts.
			context.Gx_err = 0;
		}

		private bool n1031SesAppId ;
		private bool n867AppCliId ;
		private bool returnInSub ;
		private int AV25Sessions_1_Repositoryid ;
		private int A1RepId ;
		private long AV20AppId ;
		private long A1031SesAppId ;
		private long A131AppId ;
		private string AV16AppGUID ;
		private string AV18OauthToken ;
		private string AV26Sessions_2_Token ;
		private string scmdbuf ;
		private string A276SesToken ;
		private string AV19String ;
		private string A311AppGUID ;
		private string A867AppCliId ;
		private string GXt_char2 ;
		private string aP0_AppGUID ;
		private bool AV17isFromDevice ;
		private bool GXt_boolean1 ;
		private IGxSession AV21WebSession ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GS2_A276SesToken ;
		private int[] P00GS2_A1RepId ;
		private long[] P00GS2_A1031SesAppId ;
		private bool[] P00GS2_n1031SesAppId ;
		private string[] P00GS3_A311AppGUID ;
		private int[] P00GS3_A1RepId ;
		private string[] P00GS3_A867AppCliId ;
		private bool[] P00GS3_n867AppCliId ;
		private long[] P00GS3_A131AppId ;
		private long[] P00GS4_A131AppId ;
		private int[] P00GS4_A1RepId ;
		private string[] P00GS4_A867AppCliId ;
		private bool[] P00GS4_n867AppCliId ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionSDT AV12Session ;
	}

}
