using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// The axes a query element of the given data type can be put on, as combo items, in the
	/// order of the axis type domain. The properties window asks once for a numeric type ("I")
	/// and once for a non-numeric one ("C") and keeps the two lists apart: only a numeric
	/// element (I or R) is offered the Data axis.
	/// </summary>
	public class axiscomboitems : GXProcedure
	{
		public axiscomboitems( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public axiscomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GXType ,
		                     out IGxCollection aP1_Gxm2rootcol )
		{
			this.AV8GXType = aP0_GXType;
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivate( )
		{
			AV11GXV2 = 1;
			AV10GXV1 = gxdomaingxqueryaxistype.getValues();
			while ( AV11GXV2 <= AV10GXV1.Count )
			{
				AV5Value = AV10GXV1.GetString(AV11GXV2);
				if ( ( StringUtil.StrCmp(AV5Value, "Data") != 0 ) || ( StringUtil.StrCmp(AV8GXType, "I") == 0 ) || ( StringUtil.StrCmp(AV8GXType, "R") == 0 ) )
				{
					Gxm1comboitem = new SdtComboItem(context);
					Gxm2rootcol.Add(Gxm1comboitem, 0);
					Gxm1comboitem.gxTpr_Value = AV5Value;
					Gxm1comboitem.gxTpr_Text = "";
				}
				AV11GXV2 = (int)(AV11GXV2+1);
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
			AV10GXV1 = new GxSimpleCollection();
			AV5Value = "";
			Gxm1comboitem = new SdtComboItem(context);
			context.Gx_err = 0 ;
		}

		private int AV11GXV2 ;
		private string AV8GXType ;
		private string AV5Value ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV10GXV1 ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtComboItem Gxm1comboitem ;
	}

}
