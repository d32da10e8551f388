using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Gives one combo item per query folder of the metadata's design model, its value the
	/// folder's name and its text empty, like the other combo item lists.
	/// </summary>
	public class queryfoldercomboitems : GXProcedure
	{
		public queryfoldercomboitems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public queryfoldercomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 out IGxCollection aP1_Gxm2rootcol )
		{
			this.AV8MetaId = aP0_MetaId;
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivate( )
		{
			new getgxcontext(context ).execute( out  GxContext) ;
			new getdesignmodel(context ).execute(  AV8MetaId,  GxContext, out  AV9DesignModel) ;
			foreach ( SdtGxKBObject GxKBObject in AV9DesignModel.getbytype( "00000000-0000-0000-0000-000000000008") )
			{
				Gxm1comboitem = new SdtComboItem(context);
				Gxm2rootcol.Add(Gxm1comboitem, 0);
				Gxm1comboitem.gxTpr_Value = GxKBObject.gxTpr_Name;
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
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private SdtGxContext GxContext ;
		private SdtGxKBModel AV9DesignModel ;
		private IGxCollection Gxm2rootcol ;
		private SdtComboItem Gxm1comboitem ;
	}

}
