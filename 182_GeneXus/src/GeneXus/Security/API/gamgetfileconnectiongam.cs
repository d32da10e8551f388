/*
 * Loads the connection settings stored under the current connection key and returns them as a
 * collection of SdtConnection objects. ExecutePrivate first reads the general settings, which
 * carry the tracing flag, and then the key. S111 then runs a cursor over the SysConnectionConfig
 * rows with that key. For each row it fills one SdtConnection from the row's columns and from the
 * JSON the row stores, and passes it through gamrepconnectiondecrypt before adding it to the
 * collection. S121 afterwards writes a trace status message with the key and the number of
 * connections, but only when tracing is enabled. The order matters: the key must be fetched before
 * S111 binds it as the cursor parameter, and the count message must be built after S111 has filled
 * the collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetfileconnectiongam : GXProcedure
	{
		public gamgetfileconnectiongam( )
		{
			// Standalone use: the procedure builds its own context and loads the data stores, and
			// IsMain true makes cleanup close the connections at the end.
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			context.SetDefaultTheme("Modern", false);

		}

		public gamgetfileconnectiongam( IGxContext context )
		{
			// Shares the caller's context; IsMain false keeps the caller's connections open after
			// cleanup.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize creates the buffers, the working objects and the cursor provider that S111
		/// uses, so it must run before ExecutePrivate.
		/// </summary>
		public void execute( out GXBaseCollection<SdtConnection> aP0_Connections )
		{
			this.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			initialize();
			ExecutePrivate();
			aP0_Connections=this.AV8Connections;
		}

		/// <summary>
		/// Returns the collection as the result instead of through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtConnection> executeUdp( )
		{
			execute(out aP0_Connections);
			return AV8Connections;
		}

		public void executeSubmit( out GXBaseCollection<SdtConnection> aP0_Connections )
		{
			// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly,
			// then copies the collection out.
			this.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			SubmitImpl();
			aP0_Connections=this.AV8Connections;
		}

		protected override void ExecutePrivate( )
		{
			// The settings object is passed by ref; S121 reads its Enabletracing value later.
			new getgeneralsettingenabletracing(context ).execute( ref  AV19GAMGeneralSettingSDT) ;
			// GXt_char1 serves as the out target for getconnectionkey. Its value is copied into
			// AV30SysConnCfgKey, which S111 binds as the cursor parameter.
			GXt_char1 = AV30SysConnCfgKey;
			new getconnectionkey(context ).execute( out  GXt_char1) ;
			AV30SysConnCfgKey = GXt_char1;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Built after S111, so the count covers every row loaded; two matching rows give
			// "&Connections: 2".
			AV20Message = "&Connections: " + AV8Connections.Count.ToString();
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// The cursor yields only rows whose key equals AV30SysConnCfgKey. With no match, the
		/// collection stays empty and the message reports 0.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00CB2 */
			pr_default.execute(0, new Object[] {AV30SysConnCfgKey});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1142SysConnCfgJson = P00CB2_A1142SysConnCfgJson[0];
				n1142SysConnCfgJson = P00CB2_n1142SysConnCfgJson[0];
				A1144SysConnCfgKey = P00CB2_A1144SysConnCfgKey[0];
				A1145SysConnCfgRep = P00CB2_A1145SysConnCfgRep[0];
				A1146SysConnCfgName = P00CB2_A1146SysConnCfgName[0];
				A1148SysConnCfgUser = P00CB2_A1148SysConnCfgUser[0];
				n1148SysConnCfgUser = P00CB2_n1148SysConnCfgUser[0];
				A1147SysConnCfgPwd = P00CB2_A1147SysConnCfgPwd[0];
				// Every value is trimmed before it is stored, since the key, repository and
				// password columns are read as fixed-length strings.
				AV14Connection.gxTpr_Key = StringUtil.Trim( A1144SysConnCfgKey);
				AV14Connection.gxTpr_Repository = StringUtil.Trim( A1145SysConnCfgRep);
				AV14Connection.gxTpr_Name = StringUtil.Trim( A1146SysConnCfgName);
				AV14Connection.gxTpr_Username = StringUtil.Trim( A1148SysConnCfgUser);
				AV14Connection.gxTpr_Userpassword = StringUtil.Trim( A1147SysConnCfgPwd);
				// Type, language and the property list come from the JSON column rather than from
				// separate columns.
				AV28SysConnCfgJsonStructure.FromJSonString(StringUtil.Trim( A1142SysConnCfgJson), null);
				AV14Connection.gxTpr_Type = AV28SysConnCfgJsonStructure.gxTpr_Type;
				AV14Connection.gxTpr_Language = StringUtil.Trim( AV28SysConnCfgJsonStructure.gxTpr_Language);
				// The JSON property list is indexed from 1, so the loop runs from 1 up to Count
				// inclusive.
				AV33GXV1 = 1;
				while ( AV33GXV1 <= AV28SysConnCfgJsonStructure.gxTpr_Properties.Count )
				{
					AV29SysConnCfgJsonStructureProperty = ((SdtSysConnCfgJsonStructureSDT_Property)AV28SysConnCfgJsonStructure.gxTpr_Properties.Item(AV33GXV1));
					AV27ConnectionProperty.gxTpr_Id = AV29SysConnCfgJsonStructureProperty.gxTpr_Id;
					AV27ConnectionProperty.gxTpr_Value = AV29SysConnCfgJsonStructureProperty.gxTpr_Value;
					AV14Connection.gxTpr_Properties.Add(AV27ConnectionProperty, 0);
					// A fresh object is made after each Add, so the next iteration writes its Id
					// and Value into a new instance rather than into the one just passed to Add.
					AV27ConnectionProperty = new SdtConnection_Property(context);
					AV33GXV1 = (int)(AV33GXV1+1);
				}
				// The connection is passed by ref to gamrepconnectiondecrypt, so the object added
				// is whatever that call leaves in AV14Connection.
				new gamrepconnectiondecrypt(context ).execute( ref  AV14Connection) ;
				AV8Connections.Add(AV14Connection, 0);
				// A new object for each row keeps the next row from writing into the instance
				// already added.
				AV14Connection = new SdtConnection(context);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		protected void S121( )
		{
			returnInSub = false;
			// Any Enabletracing value above 0 turns tracing on. In the message, %1 becomes the
			// trimmed key and %2 the count message.
			if (AV19GAMGeneralSettingSDT.gxTpr_Enabletracing > 0) {
				AV31Text = StringUtil.Format( "GAMTrace-GAMGetFileConnectionGAM-Read connections from key:%1 (%2).", StringUtil.Trim( AV30SysConnCfgKey), StringUtil.Trim( AV20Message), "", "", "", "", "", "", "");
				context.StatusMessage( AV31Text);
			}
		}

		public override void cleanup( )
		{
			// Closes the cursors, and also the connections when the procedure owns its context,
			// before ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Sets up the working objects and the one-element row buffers. The buffer order passed
			// to DataStoreProvider must match the buf indices in getResults.
			AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV19GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV30SysConnCfgKey = "";
			GXt_char1 = "";
			AV20Message = "";
			P00CB2_A1142SysConnCfgJson = new string[] {""} ;
			P00CB2_n1142SysConnCfgJson = new bool[] {false} ;
			P00CB2_A1144SysConnCfgKey = new string[] {""} ;
			P00CB2_A1145SysConnCfgRep = new string[] {""} ;
			P00CB2_A1146SysConnCfgName = new string[] {""} ;
			P00CB2_A1148SysConnCfgUser = new string[] {""} ;
			P00CB2_n1148SysConnCfgUser = new bool[] {false} ;
			P00CB2_A1147SysConnCfgPwd = new string[] {""} ;
			A1142SysConnCfgJson = "";
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			A1148SysConnCfgUser = "";
			A1147SysConnCfgPwd = "";
			AV14Connection = new SdtConnection(context);
			AV28SysConnCfgJsonStructure = new SdtSysConnCfgJsonStructureSDT(context);
			AV29SysConnCfgJsonStructureProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
			AV27ConnectionProperty = new SdtConnection_Property(context);
			AV31Text = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Security.API.gamgetfileconnectiongam__default(),
				new Object[][] {
					new Object[] {
					P00CB2_A1142SysConnCfgJson, P00CB2_n1142SysConnCfgJson, P00CB2_A1144SysConnCfgKey, P00CB2_A1145SysConnCfgRep, P00CB2_A1146SysConnCfgName, P00CB2_A1148SysConnCfgUser, P00CB2_n1148SysConnCfgUser, P00CB2_A1147SysConnCfgPwd
					}
				}
			);
		}

		private int AV33GXV1 ;
		private string AV30SysConnCfgKey ;
		private string GXt_char1 ;
		private string AV20Message ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		private string A1147SysConnCfgPwd ;
		private bool returnInSub ;
		private bool n1142SysConnCfgJson ;
		private bool n1148SysConnCfgUser ;
		private string A1142SysConnCfgJson ;
		private string A1146SysConnCfgName ;
		private string A1148SysConnCfgUser ;
		private string AV31Text ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtConnection> AV8Connections ;
		private SdtGAMGeneralSettingSDT AV19GAMGeneralSettingSDT ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00CB2_A1142SysConnCfgJson ;
		private bool[] P00CB2_n1142SysConnCfgJson ;
		private string[] P00CB2_A1144SysConnCfgKey ;
		private string[] P00CB2_A1145SysConnCfgRep ;
		private string[] P00CB2_A1146SysConnCfgName ;
		private string[] P00CB2_A1148SysConnCfgUser ;
		private bool[] P00CB2_n1148SysConnCfgUser ;
		private string[] P00CB2_A1147SysConnCfgPwd ;
		private SdtConnection AV14Connection ;
		private SdtSysConnCfgJsonStructureSDT AV28SysConnCfgJsonStructure ;
		private SdtSysConnCfgJsonStructureSDT_Property AV29SysConnCfgJsonStructureProperty ;
		private SdtConnection_Property AV27ConnectionProperty ;
		private GXBaseCollection<SdtConnection> aP0_Connections ;
	}

	public class gamgetfileconnectiongam__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// def is static, so it is built on the first getCursors call and then reused by all
		/// instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00CB2;
				 // The single parameter is the connection key, bound as a 40-character Char.
				 prmP00CB2 = new Object[] {
				new ParDef("AV30SysConnCfgKey",GXType.Char,40,0){ChkEmpty=true}
				};
				// Filters by exact key equality, so only the configuration rows stored under the
				// current key are returned.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00CB2", "SELECT SysConnCfgJson, SysConnCfgKey, SysConnCfgRep, SysConnCfgName, SysConnCfgUser, SysConnCfgPwd FROM SysConnectionConfig WHERE SysConnCfgKey = :AV30SysConnCfgKey ORDER BY SysConnCfgKey ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLYDBVIOLATION, false, this,prmP00CB2,100, GxCacheFrequency.OFF,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// The JSON column comes back as long text. The key and repository are fixed
					// 40-character strings and the password a 254-character one, hence the
					// trimming in S111. The nullable JSON and user columns each fill a value slot
					// followed by a wasNull slot.
					case 0 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 40);
						((string[]) buf[3])[0] = rslt.getString(3, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((string[]) buf[7])[0] = rslt.getString(6, 254);
						return;
			}
		}

		/// <summary>
		/// Binds this helper to the "GAM" store that the constructors look up.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
