/*
 * Builds combo-box items from the values of the gxdomaingxquerylanguages domain, leaving out the
 * value "German". Each remaining value becomes a ComboItem whose Value is the domain value and
 * whose Text is empty. The entry points create a fresh result collection, call initialize, and run
 * executePrivate, which fills that collection and then runs cleanup. executeSubmit fills a
 * separate instance's collection on a thread-pool thread.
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
	public class languagecomboitems : GXProcedure
	{
		public languagecomboitems( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public languagecomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// A new collection on every call, so items from earlier runs never accumulate.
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
			languagecomboitems objlanguagecomboitems;
			objlanguagecomboitems = new languagecomboitems();
			objlanguagecomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			objlanguagecomboitems.context.SetSubmitInitialConfig(context);
			objlanguagecomboitems.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objlanguagecomboitems );
			// The worker fills its own collection; this out value is this instance's collection.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((languagecomboitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Collection indexes are 1-based, so the loop runs from 1 to Count inclusive.
			AV11GXV2 = 1;
			// The language values come from the domain, not from stored data.
			AV10GXV1 = gxdomaingxquerylanguages.getValues();
			while ( AV11GXV2 <= AV10GXV1.Count )
			{
				AV5Value = AV10GXV1.GetString(AV11GXV2);
				// "German" is the only value excluded; for example, a domain of English, German
				// and Spanish yields two items.
				if ( StringUtil.StrCmp(AV5Value, "German") != 0 )
				{
					// A new item is created for each value, so every entry is a separate object.
					Gxm1comboitem = new SdtComboItem(context);
					Gxm2rootcol.Add(Gxm1comboitem, 0);
					Gxm1comboitem.gxTpr_Value = AV5Value;
					// Text is left empty; only Value carries the language.
					Gxm1comboitem.gxTpr_Text = "";
				}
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
			// Resets the working collection and the current value before each run.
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
