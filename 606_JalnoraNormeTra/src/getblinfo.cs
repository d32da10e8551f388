/*
 * Returns the settings object for a KB server. executePrivate uses the server id passed in, or
 * asks getavailableserver for one when that id is Guid.Empty. It then asks getgxmserverconfigkey
 * for that server's configuration key and reads the matching row of GXS_Config through cursor
 * P007N2, which getblinfo__default defines. The Value text of that row is JSON, and it is loaded
 * onto the result object after its Id has already been set. When no row matches, the caller gets
 * back an object that carries only the Id.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;

namespace Jalnora.NormeTra
{
	public class getblinfo : GXProcedure
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow;
			}
		}

		/// <summary>
		/// Standalone use: owns its context and looks up the three data stores by name.
		/// </summary>
		public getblinfo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context but still looks up the same three data stores from it.
		/// </summary>
		public getblinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( Guid aP0_KBServerId ,
							out SdtKBServerBLInfo aP1_KBServerBLInfo )
		{
			this.AV10KBServerId = aP0_KBServerId;
			this.AV8KBServerBLInfo = new SdtKBServerBLInfo(context);
			initialize();
			executePrivate();
			aP1_KBServerBLInfo=this.AV8KBServerBLInfo;
		}

		public SdtKBServerBLInfo executeUdp( Guid aP0_KBServerId )
		{
			execute(aP0_KBServerId, out aP1_KBServerBLInfo);
			return AV8KBServerBLInfo ;
		}

		public void executeSubmit( Guid aP0_KBServerId ,
								  out SdtKBServerBLInfo aP1_KBServerBLInfo )
		{
			getblinfo objgetblinfo;
			objgetblinfo = new getblinfo();
			objgetblinfo.AV10KBServerId = aP0_KBServerId;
			objgetblinfo.AV8KBServerBLInfo = new SdtKBServerBLInfo(context);
			objgetblinfo.context.SetSubmitInitialConfig(context);
			objgetblinfo.initialize();
			Submit( executePrivateCatch,objgetblinfo);
			aP1_KBServerBLInfo=this.AV8KBServerBLInfo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getblinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Example: passing Guid.Empty lets getavailableserver choose the server; any other id
			// is used exactly as given.
			if ( Guid.Empty == AV10KBServerId )
			{
				GXt_guid1 = Guid.Empty;
				new getavailableserver(context ).execute( out  GXt_guid1) ;
				AV8KBServerBLInfo.gxTpr_Id = GXt_guid1;
			}
			else
			{
				AV8KBServerBLInfo.gxTpr_Id = AV10KBServerId;
			}
			// The key travels through the GXt_char2 temporary because it is an out argument; it is
			// the only filter for the query below.
			GXt_char2 = AV9Key;
			new getgxmserverconfigkey(context ).execute(  AV8KBServerBLInfo.gxTpr_Id, out  GXt_char2) ;
			AV9Key = GXt_char2;
			/* Using cursor P007N2 */
			pr_default.execute(0, new Object[] {AV9Key});
			// The loop runs while the cursor status is not 101. With the break at its end, at most
			// the first matching row is read and deserialized.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A11Key = P007N2_A11Key[0];
				A12Value = P007N2_A12Value[0];
				((GeneXus.Utils.GxUserType)AV8KBServerBLInfo).FromJSonString(A12Value, null);
				if (true) break;
			}
			// The cursor is closed whether or not a row was found, and this happens before
			// cleanup.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8KBServerBLInfo = new SdtKBServerBLInfo(context);
			GXt_guid1 = Guid.Empty;
			AV9Key = "";
			GXt_char2 = "";
			scmdbuf = "";
			P007N2_A11Key = new string[] {""} ;
			P007N2_A12Value = new string[] {""} ;
			A11Key = "";
			A12Value = "";
			// The provider uses getblinfo__default as its helper. The two arrays are the buffers
			// that getResults fills for cursor 0, which is why executePrivate reads index 0 of
			// them after each fetch.
			pr_default = new DataStoreProvider(context, new getblinfo__default(),
				new Object[][] {
					new Object[] {P007N2_A11Key, P007N2_A12Value}
				}
			);
		}

		private string GXt_char2 ;
		private string scmdbuf ;
		private string A12Value ;
		private string AV9Key ;
		private string A11Key ;
		private Guid AV10KBServerId ;
		private Guid GXt_guid1 ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P007N2_A11Key ;
		private string[] P007N2_A12Value ;
		private SdtKBServerBLInfo aP1_KBServerBLInfo ;
		private SdtKBServerBLInfo AV8KBServerBLInfo ;
	}

	/// <summary>
	/// Supplies the SQL text, its parameter and the column-to-buffer mapping for the single cursor
	/// of getblinfo.
	/// </summary>
	public class getblinfo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions live in a static field, so they are built on the first call and then
			// shared by every instance.
			if ( def == null )
			{
				Object[] prmP007N2;
				prmP007N2 = new Object[] {
					new ParDef("@AV9Key", GXType.NVarChar, 256, 0)
				};
				// Selects the Key and Value of GXS_Config rows whose Key equals the parameter,
				// with the NOLOCK table hint.
				def = new CursorDef[] {
					new CursorDef("P007N2", "SELECT [Key], [Value] FROM [GXS_Config] WITH (NOLOCK) WHERE [Key] = @AV9Key ORDER BY [Key] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007N2, 1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (Key) goes into buffer 0, and column 2 (Value, read as long varchar)
				// goes into buffer 1, each at index 0.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					return;
			}
		}

	}

}
