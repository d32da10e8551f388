using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Lists the catalog objects (type and name) of a metadata whose stored property
	/// (KBObjectProperties) of the given id holds the given value, e.g. the queries whose
	/// "Owner" is a user's GUID.
	/// </summary>
	public class getkbobjectsbypropertyvalue : GXProcedure
	{
		public getkbobjectsbypropertyvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getkbobjectsbypropertyvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							string aP1_PropertyId ,
							string aP2_PropertyValue ,
							out IGxCollection aP3_KBObjects )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9PropertyId = aP1_PropertyId;
			this.AV10PropertyValue = aP2_PropertyValue;
			this.AV11KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP3_KBObjects=this.AV11KBObjects;
		}

		void executePrivate( )
		{
			/* Using cursor P00KV2 */
			pr_default.execute(0, new Object[] {AV8MetaId, AV9PropertyId, AV10PropertyValue});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV12KBObject = new SdtKBObject(context);
				AV12KBObject.gxTpr_Type = StringUtil.Trim( P00KV2_A17KBObjectType[0]);
				AV12KBObject.gxTpr_Name = StringUtil.Trim( P00KV2_A18KBObjectName[0]);
				AV11KBObjects.Add(AV12KBObject, 0);
				pr_default.readNext(0);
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
			P00KV2_A17KBObjectType = new String[] {""} ;
			P00KV2_A18KBObjectName = new String[] {""} ;
			pr_default = new DataStoreProvider(context, new getkbobjectsbypropertyvalue__default(),
				new Object[][] {
					new Object[] {
					P00KV2_A17KBObjectType, P00KV2_A18KBObjectName
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private string AV9PropertyId ;
		private string AV10PropertyValue ;
		private IGxCollection AV11KBObjects ;
		private SdtKBObject AV12KBObject ;
		private string[] P00KV2_A17KBObjectType ;
		private string[] P00KV2_A18KBObjectName ;
		private IDataStoreProvider pr_default ;
	}

}
