using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The two choices of a yes/no property as combo items, "True" then "False": the values the
	/// properties window compares a boolean property's value with.
	/// </summary>
	public class booleancomboitems : GXProcedure
	{
		public booleancomboitems( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public booleancomboitems( IGxContext context )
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
			Gxm1comboitem = new SdtComboItem(context);
			Gxm2rootcol.Add(Gxm1comboitem, 0);
			Gxm1comboitem.gxTpr_Value = "True";
			Gxm1comboitem.gxTpr_Text = "";
			Gxm1comboitem = new SdtComboItem(context);
			Gxm2rootcol.Add(Gxm1comboitem, 0);
			Gxm1comboitem.gxTpr_Value = "False";
			Gxm1comboitem.gxTpr_Text = "";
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
