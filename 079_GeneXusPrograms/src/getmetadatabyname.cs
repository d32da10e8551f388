using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	/// <summary>
	/// Finds the metadata whose MetaName equals the given name and returns it as getmetadata
	/// loads it by its id; Exist tells whether the Metadatas table holds such a row.
	/// </summary>
	public class getmetadatabyname : GXProcedure
	{
		public getmetadatabyname( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public getmetadatabyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public void execute( string aP0_MetaName ,
			out SdtGXqueryMetadata aP1_Metadata ,
			out bool aP2_Exist )
		{
			this.AV9MetaName = aP0_MetaName;
			this.AV8Metadata = new SdtGXqueryMetadata(context);
			this.AV10Exist = false ;
			initialize();
			executePrivate();
			aP1_Metadata=this.AV8Metadata;
			aP2_Exist=this.AV10Exist;
		}

		void executePrivate( )
		{
			/* Using cursor P003Z2 */
			pr_default.execute(0, new Object[] {AV9MetaName});
			// The first row whose name matches gives the id; an unknown name leaves Exist false
			// and the metadata empty.
			if ( pr_default.getStatus(0) != 101 )
			{
				A8MetaId = P003Z2_A8MetaId[0];
				AV10Exist = true ;
				AV8Metadata = new getmetadata(context ).executeUdp(  A8MetaId) ;
			}
			pr_default.close(0);
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			P003Z2_A8MetaId = new string[] {""} ;
			A8MetaId = "";
			pr_default = new DataStoreProvider(context, new getmetadatabyname__default(),
				new Object[][] {
					new Object[] {
					P003Z2_A8MetaId
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV9MetaName ;
		private string A8MetaId ;
		private bool AV10Exist ;
		private SdtGXqueryMetadata AV8Metadata ;
		private IDataStoreProvider pr_default ;
		private string[] P003Z2_A8MetaId ;
	}

	public class getmetadatabyname__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				// The name is bound as Char(100) and matched by equality, as existsmetadatabyname does.
				def = new CursorDef[] {
					new CursorDef("P003Z2", "SELECT [MetaId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaName] = @AV9MetaName ORDER BY [MetaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV9MetaName", SqlDbType.Char,100,0} } ,1, 0, false, false)
				} ;
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 36) ;
					return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
