using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Removes every stored property (KBObjectProperties) of a deleted catalog object, by its
	/// metadata, type and name, and commits.
	/// </summary>
	public class removekbobjectfromkbobjectproperties : GXProcedure
	{
		public removekbobjectfromkbobjectproperties( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public removekbobjectfromkbobjectproperties( IGxContext context )
		{
			this.context = context;
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							string aP1_KBObjectType ,
							string aP2_KBObjectName )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9KBObjectType = aP1_KBObjectType;
			this.AV10KBObjectName = aP2_KBObjectName;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00RK2 */
			pr_default.execute(0, new Object[] {AV8MetaId, AV9KBObjectType, AV10KBObjectName});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("KBObjectProperties") ;
			context.CommitDataStores("RemoveKBObjectFromKBObjectProperties");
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
			pr_default = new DataStoreProvider(context, new removekbobjectfromkbobjectproperties__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private string AV9KBObjectType ;
		private string AV10KBObjectName ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
