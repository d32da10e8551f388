/*
 * Imports metadata restrictions from a JSON string into the metadata identified by a meta id. The
 * JSON is parsed into export-format items. Each item becomes a MetadataRestriction carrying the
 * same attribute name and value strings, and a progress message for it is logged and sent to the
 * UI under the web session id. After the loop, the whole list is passed to
 * updatemetadatarestrictions in a single call. All of this runs inside a logger section that opens
 * at the start and closes after the update.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	public class setmetadatarestrictions : GXProcedure
	{
		public setmetadatarestrictions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setmetadatarestrictions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							string aP1_MetadataRestrictionsJSON ,
							SdtLogger aP2_Log ,
							string aP3_WebSessionId )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9MetadataRestrictionsJSON = aP1_MetadataRestrictionsJSON;
			this.AV16Log = aP2_Log;
			this.AV15WebSessionId = aP3_WebSessionId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								  string aP1_MetadataRestrictionsJSON ,
								  SdtLogger aP2_Log ,
								  string aP3_WebSessionId )
		{
			setmetadatarestrictions objsetmetadatarestrictions;
			objsetmetadatarestrictions = new setmetadatarestrictions();
			objsetmetadatarestrictions.AV8MetaId = aP0_MetaId;
			objsetmetadatarestrictions.AV9MetadataRestrictionsJSON = aP1_MetadataRestrictionsJSON;
			objsetmetadatarestrictions.AV16Log = aP2_Log;
			objsetmetadatarestrictions.AV15WebSessionId = aP3_WebSessionId;
			// The new instance gets the caller's context through SetSubmitInitialConfig before
			// initialize, and the work item is then queued without waiting.
			objsetmetadatarestrictions.context.SetSubmitInitialConfig(context);
			objsetmetadatarestrictions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsetmetadatarestrictions);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((setmetadatarestrictions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV16Log.startsection("Import metadata restrictions");
			// This template is passed to getimportingmsg2 together with the attribute name and the
			// values rendered as JSON.
			AV17ImportingMetadataRestrictionMsg = "Importing restriction '{0}' = '{1}'...";
			AV11MetadataRestrictions_EXPORT.FromJSonString(AV9MetadataRestrictionsJSON);
			// Clearing the list means only restrictions parsed from this call's JSON are sent to
			// the update.
			AV13MetadataRestrictions.Clear();
			// The collections are 1-based. With two parsed restrictions the loop reads Item(1) and
			// Item(2) and stops at 3. An empty JSON array gives no iterations, but the update
			// below still runs with an empty list.
			AV5GXV1 = 1;
			while ( AV5GXV1 <= AV11MetadataRestrictions_EXPORT.Count )
			{
				AV10MetadataRestriction_EXPORT = ((SdtMetadataRestriction_EXPORT)AV11MetadataRestrictions_EXPORT.Item(AV5GXV1));
				AV12MetadataRestriction = new SdtMetadataRestriction(context);
				// The new restriction is appended first and then filled in with the name and
				// values read from the export item.
				AV13MetadataRestrictions.Add(AV12MetadataRestriction, 0);
				AV12MetadataRestriction.gxTpr_Attname = AV10MetadataRestriction_EXPORT.gxTpr_Attname;
				AV6GXV2 = 1;
				// The values are read 1-based as strings. For example, values ["A","B"] are copied
				// as GetString(1) = "A" and then GetString(2) = "B".
				while ( AV6GXV2 <= AV10MetadataRestriction_EXPORT.gxTpr_Attvalues.Count )
				{
					AV14Value = AV10MetadataRestriction_EXPORT.gxTpr_Attvalues.GetString((int)(AV6GXV2));
					AV12MetadataRestriction.gxTpr_Values.Add(AV14Value, 0);
					AV6GXV2 = (int)(AV6GXV2+1);
				}
				// A message is logged and sent to the UI for each restriction, before any of them
				// is written by the update call.
				new GeneXus.Programs.logandnotifyui(context ).execute(  AV16Log,  new GeneXus.Programs.getimportingmsg2(context ).executeUdp(  AV17ImportingMetadataRestrictionMsg,  AV12MetadataRestriction.gxTpr_Attname,  AV12MetadataRestriction.gxTpr_Values.ToJSonString(false), true),  AV15WebSessionId) ;
				AV5GXV1 = (int)(AV5GXV1+1);
			}
			// The update receives the complete list in one call, after every restriction has been
			// built and reported.
			new GeneXus.Programs.updatemetadatarestrictions(context ).execute(  AV8MetaId,  AV13MetadataRestrictions) ;
			AV16Log.endsection("Import metadata restrictions", true);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// initialize empties the strings and creates fresh collections and restriction
			// objects, and resets Gx_err.
			AV17ImportingMetadataRestrictionMsg = "";
			AV11MetadataRestrictions_EXPORT = new GxObjectCollection( context, "MetadataRestriction_EXPORT", "GXquery", "SdtMetadataRestriction_EXPORT", "GeneXus.Programs");
			AV13MetadataRestrictions = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			AV10MetadataRestriction_EXPORT = new SdtMetadataRestriction_EXPORT(context);
			AV12MetadataRestriction = new SdtMetadataRestriction(context);
			AV14Value = "";
			context.Gx_err = 0;
		}

		private int AV5GXV1 ;
		private int AV6GXV2 ;
		private string AV8MetaId ;
		private string AV9MetadataRestrictionsJSON ;
		private string AV15WebSessionId ;
		private string AV17ImportingMetadataRestrictionMsg ;
		private string AV14Value ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV13MetadataRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction_EXPORT ))]
		private IGxCollection AV11MetadataRestrictions_EXPORT ;
		private SdtMetadataRestriction AV12MetadataRestriction ;
		private SdtMetadataRestriction_EXPORT AV10MetadataRestriction_EXPORT ;
		private SdtLogger AV16Log ;
	}

}
