using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The data types of an attribute as combo items, by their one-letter codes N, C, D, T and B:
	/// the values the properties window gives texts to (Numeric, Character, Date, Date and time,
	/// Boolean) and that strtoattdatatype makes from a type name.
	/// </summary>
	public class attdatatypecomboitems : GXProcedure
	{
		public attdatatypecomboitems( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public attdatatypecomboitems( IGxContext context )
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
			foreach ( string AV5Value in new string[] {"N", "C", "D", "T", "B"} )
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
