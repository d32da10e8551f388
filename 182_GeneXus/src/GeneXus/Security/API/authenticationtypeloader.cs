using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class authenticationtypeloader : GXProcedure
	{
		public authenticationtypeloader( )
		{
			context = new GxContext( ) ;
            #if !NETCORE
			DataStoreUtil.LoadDataStores( context);
            #endif
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
					}

		public authenticationtypeloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( int aP0_RepId ,
		                     string aP1_AutTypeName ,
		                     out SdtAuthenticationType aP2_Gxm1authenticationtype )
		{
			this.A1RepId = aP0_RepId;
			this.A344AutTypeName = aP1_AutTypeName;
			this.Gxm1authenticationtype = new SdtAuthenticationType(context) ;
			initialize();
			ExecutePrivate();
			aP2_Gxm1authenticationtype=this.Gxm1authenticationtype;
		}

		public SdtAuthenticationType executeUdp( int aP0_RepId ,
		                                         string aP1_AutTypeName )
		{
			execute(aP0_RepId, aP1_AutTypeName, out aP2_Gxm1authenticationtype);
			return Gxm1authenticationtype ;
		}

		public void executeSubmit( int aP0_RepId ,
		                           string aP1_AutTypeName ,
		                           out SdtAuthenticationType aP2_Gxm1authenticationtype )
		{
			this.A1RepId = aP0_RepId;
			this.A344AutTypeName = aP1_AutTypeName;
			this.Gxm1authenticationtype = new SdtAuthenticationType(context) ;
			SubmitImpl();
			aP2_Gxm1authenticationtype=this.Gxm1authenticationtype;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P001E2 */
			pr_default.execute(0, new Object[] {A1RepId, A344AutTypeName});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A340AutTypeType = P001E2_A340AutTypeType[0];
				A272AutTypeFunc = P001E2_A272AutTypeFunc[0];
				A357AutTypeIsEna = P001E2_A357AutTypeIsEna[0];
				A356AutTypeDsc = P001E2_A356AutTypeDsc[0];
				n356AutTypeDsc = P001E2_n356AutTypeDsc[0];
				Gxm1authenticationtype.gxTpr_Repid = A1RepId;
				Gxm1authenticationtype.gxTpr_Auttypename = A344AutTypeName;
				Gxm1authenticationtype.gxTpr_Auttypetype = A340AutTypeType;
				Gxm1authenticationtype.gxTpr_Auttypefunc = A272AutTypeFunc;
				Gxm1authenticationtype.gxTpr_Auttypeisena = A357AutTypeIsEna;
				Gxm1authenticationtype.gxTpr_Auttypedsc = A356AutTypeDsc;
				/* Using cursor P001E3 */
				pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A749AutTypeLngId = P001E3_A749AutTypeLngId[0];
					A750AutTypeNameLng = P001E3_A750AutTypeNameLng[0];
					n750AutTypeNameLng = P001E3_n750AutTypeNameLng[0];
					A751AutTypeDscLng = P001E3_A751AutTypeDscLng[0];
					n751AutTypeDscLng = P001E3_n751AutTypeDscLng[0];
					Gxm2authenticationtype_lng = new SdtAuthenticationType_Language(context);
					Gxm1authenticationtype.gxTpr_Lng.Add(Gxm2authenticationtype_lng, 0);
					Gxm2authenticationtype_lng.gxTpr_Auttypelngid = A749AutTypeLngId;
					Gxm2authenticationtype_lng.gxTpr_Auttypenamelng = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A750AutTypeNameLng, "", "", "", "", "", "", "", "");
					Gxm2authenticationtype_lng.gxTpr_Auttypedsclng = A751AutTypeDscLng;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P001E4 */
				pr_default.execute(2, new Object[] {A1RepId, A344AutTypeName});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A341AutTypePropId = P001E4_A341AutTypePropId[0];
					A752AutTypePropToken = P001E4_A752AutTypePropToken[0];
					A343AutTypePropValue = P001E4_A343AutTypePropValue[0];
					n343AutTypePropValue = P001E4_n343AutTypePropValue[0];
					Gxm3authenticationtype_prop = new SdtAuthenticationType_Property(context);
					Gxm1authenticationtype.gxTpr_Prop.Add(Gxm3authenticationtype_prop, 0);
					Gxm3authenticationtype_prop.gxTpr_Auttypepropid = A341AutTypePropId;
					Gxm3authenticationtype_prop.gxTpr_Auttypeproptoken = A752AutTypePropToken;
					Gxm3authenticationtype_prop.gxTpr_Auttypepropvalue = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A343AutTypePropValue, "", "", "", "", "", "", "", "");
					pr_default.readNext(2);
				}
				pr_default.close(2);
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P001E2_A1RepId = new int[1] ;
			P001E2_A344AutTypeName = new string[] {""} ;
			P001E2_A340AutTypeType = new string[] {""} ;
			P001E2_A272AutTypeFunc = new string[] {""} ;
			P001E2_A357AutTypeIsEna = new bool[] {false} ;
			P001E2_A356AutTypeDsc = new string[] {""} ;
			P001E2_n356AutTypeDsc = new bool[] {false} ;
			A340AutTypeType = "";
			A272AutTypeFunc = "";
			A356AutTypeDsc = "";
			P001E3_A1RepId = new int[1] ;
			P001E3_A344AutTypeName = new string[] {""} ;
			P001E3_A749AutTypeLngId = new string[] {""} ;
			P001E3_A750AutTypeNameLng = new string[] {""} ;
			P001E3_n750AutTypeNameLng = new bool[] {false} ;
			P001E3_A751AutTypeDscLng = new string[] {""} ;
			P001E3_n751AutTypeDscLng = new bool[] {false} ;
			A749AutTypeLngId = "";
			A750AutTypeNameLng = "";
			A751AutTypeDscLng = "";
			Gxm2authenticationtype_lng = new SdtAuthenticationType_Language(context);
			P001E4_A1RepId = new int[1] ;
			P001E4_A344AutTypeName = new string[] {""} ;
			P001E4_A341AutTypePropId = new string[] {""} ;
			P001E4_A752AutTypePropToken = new string[] {""} ;
			P001E4_A343AutTypePropValue = new string[] {""} ;
			P001E4_n343AutTypePropValue = new bool[] {false} ;
			A341AutTypePropId = "";
			A752AutTypePropToken = "";
			A343AutTypePropValue = "";
			Gxm3authenticationtype_prop = new SdtAuthenticationType_Property(context);
			pr_default = new DataStoreProvider(context, new authenticationtypeloader__default(),
				new Object[][] {
					new Object[] {
					P001E2_A1RepId, P001E2_A344AutTypeName, P001E2_A340AutTypeType, P001E2_A272AutTypeFunc, P001E2_A357AutTypeIsEna, P001E2_A356AutTypeDsc, P001E2_n356AutTypeDsc
					}
					, new Object[] {
					P001E3_A1RepId, P001E3_A344AutTypeName, P001E3_A749AutTypeLngId, P001E3_A750AutTypeNameLng, P001E3_n750AutTypeNameLng, P001E3_A751AutTypeDscLng, P001E3_n751AutTypeDscLng
					}
					, new Object[] {
					P001E4_A1RepId, P001E4_A344AutTypeName, P001E4_A341AutTypePropId, P001E4_A752AutTypePropToken, P001E4_A343AutTypePropValue, P001E4_n343AutTypePropValue
					}
				}
			);
		}

		private int A1RepId ;
		private string A344AutTypeName ;
		private string A340AutTypeType ;
		private string A272AutTypeFunc ;
		private string A356AutTypeDsc ;
		private string A749AutTypeLngId ;
		private string A750AutTypeNameLng ;
		private string A751AutTypeDscLng ;
		private string A341AutTypePropId ;
		private string A752AutTypePropToken ;
		private bool A357AutTypeIsEna ;
		private bool n356AutTypeDsc ;
		private bool n750AutTypeNameLng ;
		private bool n751AutTypeDscLng ;
		private bool n343AutTypePropValue ;
		private string A343AutTypePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtAuthenticationType Gxm1authenticationtype ;
		private IDataStoreProvider pr_default ;
		private int[] P001E2_A1RepId ;
		private string[] P001E2_A344AutTypeName ;
		private string[] P001E2_A340AutTypeType ;
		private string[] P001E2_A272AutTypeFunc ;
		private bool[] P001E2_A357AutTypeIsEna ;
		private string[] P001E2_A356AutTypeDsc ;
		private bool[] P001E2_n356AutTypeDsc ;
		private int[] P001E3_A1RepId ;
		private string[] P001E3_A344AutTypeName ;
		private string[] P001E3_A749AutTypeLngId ;
		private string[] P001E3_A750AutTypeNameLng ;
		private bool[] P001E3_n750AutTypeNameLng ;
		private string[] P001E3_A751AutTypeDscLng ;
		private bool[] P001E3_n751AutTypeDscLng ;
		private SdtAuthenticationType_Language Gxm2authenticationtype_lng ;
		private int[] P001E4_A1RepId ;
		private string[] P001E4_A344AutTypeName ;
		private string[] P001E4_A341AutTypePropId ;
		private string[] P001E4_A752AutTypePropToken ;
		private string[] P001E4_A343AutTypePropValue ;
		private bool[] P001E4_n343AutTypePropValue ;
		private SdtAuthenticationType_Property Gxm3authenticationtype_prop ;
		private SdtAuthenticationType aP2_Gxm1authenticationtype ;
	}

	public class authenticationtypeloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
					new CursorDef("P001E2", "SELECT RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc FROM AuthenticationType WHERE RepId = :RepId and AutTypeName = :AutTypeName ORDER BY RepId, AutTypeName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AutTypeName",GXType.VarChar,60,0) {ChkEmpty=true}} , 1, GxCacheFrequency.HARDLY_EVER ,true,true )
					,new CursorDef("P001E3", "SELECT RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng FROM AuthenticationTypeLng WHERE RepId = :RepId and AutTypeName = :AutTypeName ORDER BY RepId, AutTypeName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AutTypeName",GXType.VarChar,60,0) {ChkEmpty=true}} , 100, GxCacheFrequency.HARDLY_EVER ,false,false )
					,new CursorDef("P001E4", "SELECT RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue FROM AuthenticationTypeProp WHERE RepId = :RepId and AutTypeName = :AutTypeName ORDER BY RepId, AutTypeName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AutTypeName",GXType.VarChar,60,0) {ChkEmpty=true}} , 100, GxCacheFrequency.HARDLY_EVER ,false,false )
				 };
			 }
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
                                  IFieldSetter setter ,
                                  Object[] buf )
		{
			base.setParameters(cursor, setter, buf);
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 60) ;
					((string[]) buf[2])[0] = rslt.getString(3, 30) ;
					((string[]) buf[3])[0] = rslt.getString(4, 30) ;
					((bool[]) buf[4])[0] = rslt.getBool(5) ;
					((string[]) buf[5])[0] = rslt.getString(6, 120) ;
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 60) ;
					((string[]) buf[2])[0] = rslt.getString(3, 15) ;
					((string[]) buf[3])[0] = rslt.getString(4, 254) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 254) ;
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 60) ;
					((string[]) buf[2])[0] = rslt.getString(3, 60) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

	}

}
