/*
 * Builds one combo-box item for each value of the gxdomaingxqueryordertype domain, in the order
 * getValues returns them. Each item gets the domain value as Value and an empty Text. The entry
 * points create a fresh result collection, call initialize, and run executePrivate, which fills
 * the collection and then runs cleanup. executeSubmit fills a separate instance's collection on a
 * thread-pool thread.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class ordertypecomboitems : GXProcedure
	{
		public ordertypecomboitems( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public ordertypecomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// A fresh collection is created per call, so repeated calls do not add duplicates.
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			ordertypecomboitems objordertypecomboitems;
			objordertypecomboitems = new ordertypecomboitems();
			objordertypecomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			objordertypecomboitems.context.SetSubmitInitialConfig(context);
			objordertypecomboitems.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objordertypecomboitems );
			// Returns this instance's collection; the queued worker fills its own.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ordertypecomboitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The index is 1-based and runs up to and including Count.
			AV11GXV2 = 1;
			// The order types come from the domain definition.
			AV10GXV1 = gxdomaingxqueryordertype.getValues();
			// An empty domain skips the loop and returns an empty collection.
			while ( AV11GXV2 <= AV10GXV1.Count )
			{
				AV5Value = AV10GXV1.GetString(AV11GXV2);
				// Each value gets its own new item object.
				Gxm1comboitem = new SdtComboItem(context);
				Gxm2rootcol.Add(Gxm1comboitem, 0);
				Gxm1comboitem.gxTpr_Value = AV5Value;
				// Text stays empty; the value alone identifies the order type.
				Gxm1comboitem.gxTpr_Text = "";
				AV11GXV2 = (int)(AV11GXV2+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the working state before each run.
			AV10GXV1 = new GxSimpleCollection();
			AV5Value = "";
			Gxm1comboitem = new SdtComboItem(context);
			context.Gx_err = 0 ;
		}

		private int AV11GXV2 ;
		private string AV5Value ;
		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV10GXV1 ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtComboItem Gxm1comboitem ;
	}

}
