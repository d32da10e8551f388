/*
 * Stores a KB server's BL information as JSON in the GXS_Config table, but only when a KBServer
 * row with the info's Id exists. executePrivate first looks up KBServer; on the first match S111
 * gets the key from getgxmserverconfigkey, reads the GXS_Config row under an update lock, and
 * either overwrites its Value or inserts a new row, then marks the table changed in the smart
 * cache. cleanup commits the data stores before closing. setblinfo__default supplies the four SQL
 * statements, and setblinfo_services exposes the procedure as a JSON POST endpoint.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace Jalnora.NormeTra
{
	public class setblinfo : GXProcedure
	{
		public setblinfo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public setblinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtKBServerBLInfo aP0_KBServerBLInfo )
		{
			this.AV8KBServerBLInfo = aP0_KBServerBLInfo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtKBServerBLInfo aP0_KBServerBLInfo )
		{
			setblinfo objsetblinfo;
			objsetblinfo = new setblinfo();
			objsetblinfo.AV8KBServerBLInfo = aP0_KBServerBLInfo;
			objsetblinfo.context.SetSubmitInitialConfig(context);
			objsetblinfo.initialize();
			Submit( executePrivateCatch,objsetblinfo);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setblinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P007L2 */
			pr_default.execute(0, new Object[] {AV8KBServerBLInfo.gxTpr_Id});
			// Status 101 ends the loop, so when no KBServer row matches, S111 never runs and
			// nothing is written; otherwise the break stops after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A58KBServerID = P007L2_A58KBServerID[0];
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			GXt_char1 = AV9Key;
			// Passing the shared context means the key procedure is not main and does not close
			// this procedure's connections in its own cleanup.
			new getgxmserverconfigkey(context ).execute( AV8KBServerBLInfo.gxTpr_Id, out  GXt_char1) ;
			AV9Key = GXt_char1;
			// Stays 0 unless the lookup below finds a row, and 0 then selects the insert branch.
			AV12GXLvl8 = 0;
			/* Using cursor P007L3 */
			pr_default.execute(1, new Object[] {AV9Key});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A11Key = P007L3_A11Key[0];
				A12Value = P007L3_A12Value[0];
				AV12GXLvl8 = 1;
				// The stored Value is the whole BL info serialized as JSON and replaces any
				// earlier value; the Value parameter is declared with length 2048.
				A12Value = AV8KBServerBLInfo.ToJSonString(false, true);
				/* Using cursor P007L4 */
				pr_default.execute(2, new Object[] {A12Value, A11Key});
				pr_default.close(2);
				// Marks GXS_Config as changed so that cached reads of the table are not reused
				// after the write.
				pr_default.SmartCacheProvider.SetUpdated("GXS_Config") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			if ( AV12GXLvl8 == 0 )
			{
				A11Key = AV9Key;
				A12Value = AV8KBServerBLInfo.ToJSonString(false, true);
				/*
					INSERT RECORD ON TABLE GXS_Config

				*/
				/* Using cursor P007L5 */
				pr_default.execute(3, new Object[] {A11Key, A12Value});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("GXS_Config") ;
				// A status of 1 from the insert is reported as GXM_noupdate through Gx_err and
				// Gx_emsg; any other status clears both.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		public override void cleanup( )
		{
			// Committing first keeps the update or insert made in S111; this runs on both the
			// normal and the early return paths of executePrivate.
			this.context.CommitDataStores("setblinfo", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P007L2_A58KBServerID = new Guid[] {Guid.Empty} ;
			A58KBServerID = Guid.Empty;
			AV9Key = "";
			GXt_char1 = "";
			P007L3_A11Key = new string[] {""} ;
			P007L3_A12Value = new string[] {""} ;
			A11Key = "";
			A12Value = "";
			Gx_emsg = "";
			// Each inner array is the result buffer for the cursor at the same index in
			// setblinfo__default: cursor 0 fills P007L2_A58KBServerID, cursor 1 fills the key and
			// value arrays, and the update and insert cursors return nothing.
			pr_default = new DataStoreProvider(context, new setblinfo__default(),
				new Object[][] {
					new Object[] {
					P007L2_A58KBServerID
					}
					, new Object[] {
					P007L3_A11Key, P007L3_A12Value
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV12GXLvl8 ;
		private int GX_INS16 ;
		private String scmdbuf ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		private bool returnInSub ;
		private String A12Value ;
		private String AV9Key ;
		private String A11Key ;
		private Guid A58KBServerID ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P007L2_A58KBServerID ;
		private string[] P007L3_A11Key ;
		private string[] P007L3_A12Value ;
		private SdtKBServerBLInfo AV8KBServerBLInfo ;
	}

	public class setblinfo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Order matters: positions 0 to 3 are the cursor numbers passed to
				 // pr_default.execute, and getCursors wraps them as two read cursors followed by
				 // two write cursors.
				 def = new CursorDef[] {
					new CursorDef("P007L2", "SELECT [KBServerID] FROM [KBServer] WITH (NOLOCK) WHERE [KBServerID] = @AV8KBServerBLInfo__Id ORDER BY [KBServerID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8KBServerBLInfo__Id",GXType.UniqueIdentifier,4,0)}, 1 , GxCacheFrequency.OFF ,true,true)
					,new CursorDef("P007L3", "SELECT [Key], [Value] FROM [GXS_Config] WITH (UPDLOCK) WHERE [Key] = @AV9Key ORDER BY [Key] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9Key",GXType.NVarChar,256,0)}, 1 , GxCacheFrequency.OFF ,true,true)
					,new CursorDef("P007L4", "UPDATE [GXS_Config] SET [Value]=@Value  WHERE [Key] = @Key", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef("@Value",GXType.NVarChar,2048,0) ,new ParDef("@Key",GXType.NVarChar,256,0))
					,new CursorDef("P007L5", "INSERT INTO [GXS_Config]([Key], [Value], [AdditionalInfo]) VALUES(@Key, @Value, '')", GxErrorMask.GX_NOMASK,new ParDef("@Key",GXType.NVarChar,256,0) ,new ParDef("@Value",GXType.NVarChar,2048,0))
				};
			}
		}

		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((Guid[]) buf[0])[0] = rslt.getGuid(1);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getLongVarchar(2);
						return;
			}
		}

		public void setParameters( int cursor ,
												  IFieldSetter stmt ,
												  Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

	[ServiceContract(Namespace = "Jalnora.NormeTra.setblinfo_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class setblinfo_services : GxRestService
	{
		[OperationContract( Name = "SetBLInfo")]
		[WebInvoke( Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( SdtKBServerBLInfo_RESTInterface KBServerBLInfo )
		{
			try
			{
				// A false result from the header check ends the call before any work or database
				// access.
				if ( !ProcessHeaders("setblinfo") )
				{
					return  ;
				}
				setblinfo worker = new setblinfo( context ) ;
				// RunAsMain decides whether the worker's cleanup closes the connections of the
				// shared context.
				worker.IsMain = RunAsMain;
				SdtKBServerBLInfo KBServerBLInfo_local = KBServerBLInfo.sdt;
				worker.execute( KBServerBLInfo_local );
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				// Exceptions from the header check or the procedure are turned into the web error
				// response, and Cleanup in the finally block runs either way.
				WebException(e);
			}
		 finally {
				Cleanup();
				}
		}

	}

}
