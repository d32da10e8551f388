/*
 * Copies every row of AUTHENTICATIONTYPELNG into table GXA0151 one row at a time. ExecutePrivate
 * opens the select cursor and copies each fetched row from the one-element buffer arrays into AV
 * variables. It turns a null in either of the two nullable text columns into an empty string plus
 * a true null flag, then runs the parameterized insert. initialize must run first, because it
 * creates the buffer arrays and hands them to the DataStoreProvider, which refills them through
 * the helper's getResults on each fetch. Rows are read ordered by REPID, AUTTYPENAME and
 * AUTTYPELNGID.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class authenticationtypelngconversion : GXProcedure
	{
		/// <summary>
		/// A-prefixed fields hold the current row as read, and AV-prefixed fields hold the values
		/// passed to the insert.
		/// </summary>
		private int A1RepId ;
		private int GIGXA0151 ;
		private int AV2RepId ;
		private string A751AutTypeDscLng ;
		private string A750AutTypeNameLng ;
		private string A749AutTypeLngId ;
		private string A344AutTypeName ;
		private string AV3AutTypeName ;
		private string AV4AutTypeLngId ;
		private string AV5AutTypeNameLng ;
		private string AV6AutTypeDscLng ;
		private String Gx_emsg ;
		private bool n751AutTypeDscLng ;
		private bool n750AutTypeNameLng ;
		private bool nV5AutTypeNameLng ;
		private bool nV6AutTypeDscLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each AUTHENTICA2 array has one element that every fetch overwrites, so its values must
		/// be copied out before readNext.
		/// </summary>
		private string[] AUTHENTICA2_A751AutTypeDscLng ;
		private bool[] AUTHENTICA2_n751AutTypeDscLng ;
		private string[] AUTHENTICA2_A750AutTypeNameLng ;
		private bool[] AUTHENTICA2_n750AutTypeNameLng ;
		private string[] AUTHENTICA2_A749AutTypeLngId ;
		private string[] AUTHENTICA2_A344AutTypeName ;
		private int[] AUTHENTICA2_A1RepId ;

		public authenticationtypelngconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public authenticationtypelngconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor AUTHENTICA2 */
			pr_default.execute(0);
			// Status 101 from the select cursor ends the loop. An empty source table exits at once
			// and inserts nothing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A751AutTypeDscLng = AUTHENTICA2_A751AutTypeDscLng[0];
				n751AutTypeDscLng = AUTHENTICA2_n751AutTypeDscLng[0];
				A750AutTypeNameLng = AUTHENTICA2_A750AutTypeNameLng[0];
				n750AutTypeNameLng = AUTHENTICA2_n750AutTypeNameLng[0];
				A749AutTypeLngId = AUTHENTICA2_A749AutTypeLngId[0];
				A344AutTypeName = AUTHENTICA2_A344AutTypeName[0];
				A1RepId = AUTHENTICA2_A1RepId[0];
				AV2RepId = A1RepId;
				AV3AutTypeName = A344AutTypeName;
				AV4AutTypeLngId = A749AutTypeLngId;
				// Example: a row whose AUTTYPENAMELNG is null gives AV5AutTypeNameLng = "" and
				// nV5AutTypeNameLng = true. A row holding "Password" gives that text and false.
				if ( AUTHENTICA2_n750AutTypeNameLng[0] )
				{
					AV5AutTypeNameLng = "";
					nV5AutTypeNameLng = false;
					nV5AutTypeNameLng = true;
				}
				else
				{
					AV5AutTypeNameLng = A750AutTypeNameLng;
					nV5AutTypeNameLng = false;
				}
				if ( AUTHENTICA2_n751AutTypeDscLng[0] )
				{
					AV6AutTypeDscLng = "";
					nV6AutTypeDscLng = false;
					nV6AutTypeDscLng = true;
				}
				else
				{
					AV6AutTypeDscLng = A751AutTypeDscLng;
					nV6AutTypeDscLng = false;
				}
				/* Using cursor AUTHENTICA3 */
				pr_default.execute(1, new Object[] {AV2RepId, AV3AutTypeName, AV4AutTypeLngId, nV5AutTypeNameLng, AV5AutTypeNameLng, nV6AutTypeDscLng, AV6AutTypeDscLng});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("GXA0151") ;
				// Gx_err and Gx_emsg are overwritten for each row, so after the loop they reflect
				// only the last insert.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Advances only after the insert, because the next fetch refills the shared buffer
				// arrays.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AUTHENTICA2_A751AutTypeDscLng = new String[] {""} ;
			AUTHENTICA2_n751AutTypeDscLng = new bool[] {false} ;
			AUTHENTICA2_A750AutTypeNameLng = new String[] {""} ;
			AUTHENTICA2_n750AutTypeNameLng = new bool[] {false} ;
			AUTHENTICA2_A749AutTypeLngId = new String[] {""} ;
			AUTHENTICA2_A344AutTypeName = new String[] {""} ;
			AUTHENTICA2_A1RepId = new int[1] ;
			A751AutTypeDscLng = "";
			A750AutTypeNameLng = "";
			A749AutTypeLngId = "";
			A344AutTypeName = "";
			AV3AutTypeName = "";
			AV4AutTypeLngId = "";
			AV5AutTypeNameLng = "";
			AV6AutTypeDscLng = "";
			Gx_emsg = "";
			// The first inner array lists cursor 0's buffers in the order getResults writes buf[0]
			// to buf[6]. The empty second array belongs to the insert cursor, which returns
			// nothing.
			pr_default = new DataStoreProvider(context, new authenticationtypelngconversion__default(),
				new Object[][] {
					new Object[] {
					AUTHENTICA2_A751AutTypeDscLng, AUTHENTICA2_n751AutTypeDscLng, AUTHENTICA2_A750AutTypeNameLng, AUTHENTICA2_n750AutTypeNameLng, AUTHENTICA2_A749AutTypeLngId, AUTHENTICA2_A344AutTypeName, AUTHENTICA2_A1RepId
					}
					, new Object[] {
					}
				}
			);
		}
	}

	public class authenticationtypelngconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// def is static and built only while still null, so every instance shares one cursor
			// list.
			if ( def == null )
			{
				 Object[] prmAUTHENTICA2;
				 prmAUTHENTICA2 = new Object[] {
				};
				 Object[] prmAUTHENTICA3;
				 // Parameter order must match the VALUES placeholders and the argument array built
				 // in ExecutePrivate.
				 prmAUTHENTICA3 = new Object[] {
				new ParDef("?AV2RepId",GXType.Int32,9,0) ,
				new ParDef("?AV3AutTypeName",GXType.Char,60,0) ,
				new ParDef("?AV4AutTypeLngId",GXType.Char,15,0) ,
				new ParDef("?AV5AutTypeNameLng",GXType.Char,254,0){ Nullable=true} ,
				new ParDef("?AV6AutTypeDscLng",GXType.Char,254,0){ Nullable=true}
				};
				def= new CursorDef[] {
					 new CursorDef("AUTHENTICA2", "SELECT \"AUTTYPEDSCLNG\", \"AUTTYPENAMELNG\", \"AUTTYPELNGID\", \"AUTTYPENAME\", \"REPID\" FROM \"AUTHENTICATIONTYPELNG\" ORDER BY \"REPID\", \"AUTTYPENAME\", \"AUTTYPELNGID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmAUTHENTICA2, 100,GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("AUTHENTICA3", "INSERT INTO \"GXA0151\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPELNGID\", \"AUTTYPENAMELNG\", \"AUTTYPEDSCLNG\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmAUTHENTICA3)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// buf[1] and buf[3] take the wasNull flags of columns 1 and 2, each read right
				// after its value. The last three slots hold the non-nullable columns.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 3);
					((string[]) buf[5])[0] = rslt.getString(4, 60);
					((int[]) buf[6])[0] = rslt.getInt(5);
					break;
			}
		}

	}

}
