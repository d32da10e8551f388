/*
 * Opens a knowledge base by name and records it in a recent-KB cookie. The name is looked up in
 * the KB catalog, and a found entry's location and alias are passed to contextsetui, which stores
 * them in the session context. The "RECENTKB" cookie is read as a JSON list, any existing entry
 * with the same name is removed, and a new timestamped entry is added. The list is then cut to
 * five items, each item gets a descending index, and the cookie is written to expire two years
 * from today. A blank name, or one not found in the catalog, changes neither session nor cookie.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class knowledgebaseopen : GXProcedure
	{
		public knowledgebaseopen( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public knowledgebaseopen( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_KBName )
		{
			this.AV15KBName = aP0_KBName;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_KBName )
		{
			knowledgebaseopen objknowledgebaseopen;
			objknowledgebaseopen = new knowledgebaseopen();
			objknowledgebaseopen.AV15KBName = aP0_KBName;
			objknowledgebaseopen.context.SetSubmitInitialConfig(context);
			objknowledgebaseopen.initialize();
			Submit( executePrivateCatch,objknowledgebaseopen);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((knowledgebaseopen)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A blank or whitespace-only name ends the run at once, after cleanup.
			if ( ! (! string.IsNullOrEmpty(StringUtil.RTrim( AV15KBName))) )
			{
				cleanup();
				return  ;
			}
			GXt_boolean1 = AV21Boolean;
			new kbcataloggetkbbyname(context ).execute( AV15KBName, out  AV18GXS_KBCatalog, out  GXt_boolean1) ;
			AV21Boolean = GXt_boolean1;
			if ( AV21Boolean )
			{
				AV9UIContext.gxTpr_Currentkblocation = AV18GXS_KBCatalog.gxTpr_Kbcatalogkblocation;
				AV9UIContext.gxTpr_Currentkbname = AV18GXS_KBCatalog.gxTpr_Kbcatalogkbalias;
				// Runs on this procedure's context, so contextsetui merges these values into the
				// same web session.
				new contextsetui(context ).execute( ref  AV9UIContext) ;
				AV10data = context.GetCookie( "RECENTKB");
				// A missing or blank cookie starts a new empty list; otherwise the JSON replaces
				// the list created in initialize.
				if ( ! (! string.IsNullOrEmpty(StringUtil.RTrim( AV10data))) )
				{
					AV11RecentKB = new GXBaseCollection<SdtRecentKb_RecentKbItem>( context, "RecentKbItem", "Jalnora.NormeTra");
				}
				else
				{
					AV11RecentKB.FromJSonString(AV10data, null);
				}
				AV19index = -1;
				AV22GXV1 = 1;
				// Stops at the first entry whose name matches exactly, so at most one old entry
				// for this KB is removed.
				while ( AV22GXV1 <= AV11RecentKB.Count )
				{
					AV12RecentKBItem = ((SdtRecentKb_RecentKbItem)AV11RecentKB.Item(AV22GXV1));
					if ( StringUtil.StrCmp(AV12RecentKBItem.gxTpr_Name, AV15KBName) == 0 )
					{
						AV19index = (short)(AV11RecentKB.IndexOf(AV12RecentKBItem));
						if (true) break;
					}
					AV22GXV1 = (int)(AV22GXV1+1);
				}
				if ( AV19index != -1 )
				{
					AV11RecentKB.RemoveItem(AV19index);
				}
				// The new entry takes its id from the catalog entry and its name from the caller,
				// with the current time as Opened.
				AV12RecentKBItem = new SdtRecentKb_RecentKbItem(context);
				AV12RecentKBItem.gxTpr_Id = AV18GXS_KBCatalog.gxTpr_Kbcatalogid;
				AV12RecentKBItem.gxTpr_Name = AV15KBName;
				AV12RecentKBItem.gxTpr_Opened = DateTimeUtil.Now( context);
				AV11RecentKB.Add(AV12RecentKBItem, 0);
				// The limit is kept as text and read with NumberUtil.Val, giving 5.
				AV20MaximumRecentKBs = "5";
				// Items are removed from position 1 while more than five remain; a list of six
				// loses one item, a list of five or fewer loses none.
				while ( System.Convert.ToDecimal(AV11RecentKB.Count) > NumberUtil.Val( AV20MaximumRecentKBs, "."))
				{
					AV11RecentKB.RemoveItem(1);
				}
				// Idx numbering starts at the limit and drops by one per item in list order: with
				// three items, they get 5, 4 and 3.
				AV19index = (short)(Math.Round(NumberUtil.Val( AV20MaximumRecentKBs, "."), 18, MidpointRounding.ToEven));
				AV23GXV2 = 1;
				while ( AV23GXV2 <= AV11RecentKB.Count )
				{
					AV12RecentKBItem = ((SdtRecentKb_RecentKbItem)AV11RecentKB.Item(AV23GXV2));
					AV12RecentKBItem.gxTpr_Idx = AV19index;
					AV19index = (short)(AV19index-1);
					AV23GXV2 = (int)(AV23GXV2+1);
				}
				// The expiry is two years after Gx_date, which initialize sets to today's date.
				AV16ok = context.SetCookie( "RECENTKB", AV11RecentKB.ToJSonString(false), "", DateTimeUtil.AddYr( Gx_date, 2), "", 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV18GXS_KBCatalog = new SdtKBCatalog(context);
			AV9UIContext = new SdtUIContext(context);
			AV10data = "";
			AV11RecentKB = new GXBaseCollection<SdtRecentKb_RecentKbItem>( context, "RecentKbItem", "Jalnora.NormeTra");
			AV12RecentKBItem = new SdtRecentKb_RecentKbItem(context);
			AV20MaximumRecentKBs = "";
			Gx_date = DateTime.MinValue;
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV19index ;
		private short AV16ok ;
		private int AV22GXV1 ;
		private int AV23GXV2 ;
		private string AV10data ;
		private string AV20MaximumRecentKBs ;
		private DateTime Gx_date ;
		private bool AV21Boolean ;
		private bool GXt_boolean1 ;
		private string AV15KBName ;
		private GXBaseCollection<SdtRecentKb_RecentKbItem> AV11RecentKB ;
		private SdtKBCatalog AV18GXS_KBCatalog ;
		private SdtRecentKb_RecentKbItem AV12RecentKBItem ;
		private SdtUIContext AV9UIContext ;
	}

}
