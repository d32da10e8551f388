using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The two sort orders of a query's order-by element as combo items, "Ascending" then
	/// "Descending": the values the properties window gives texts to.
	/// </summary>
	public class orderbycomboitems : GXProcedure
	{
		public orderbycomboitems( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public orderbycomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivate( )
		{
			foreach ( string AV5Value in new string[] {"Ascending", "Descending"} )
			{
				Gxm1comboitem = new SdtComboItem(context);
				Gxm2rootcol.Add(Gxm1comboitem, 0);
				Gxm1comboitem.gxTpr_Value = AV5Value;
				Gxm1comboitem.gxTpr_Text = "";
			}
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
			Gxm1comboitem = new SdtComboItem(context);
			context.Gx_err = 0 ;
		}

		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtComboItem Gxm1comboitem ;
	}

}
