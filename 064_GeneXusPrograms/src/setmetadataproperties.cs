/*
 * Imports metadata properties given as a JSON array into the metadata identified by MetaId, one
 * property at a time, inside a logger section. The JSON is parsed into a collection of exported
 * property items. For each item, setmetadataproperty stores the id and value, and logandnotifyui
 * records a formatted progress message for the web session. The section opens before the loop and
 * closes after it, so an empty array still gives an empty logged section. Inputs are set first,
 * then initialize creates the empty collection and item, then executePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.Services;
using System.Web;
namespace GeneXus.Programs {
	public class setmetadataproperties : GeneXus.Procedure.GXProcedure
	{
		public setmetadataproperties( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setmetadataproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_MetadataPropertiesInfoJSON ,
							 SdtLogger aP2_Log ,
							 string aP3_WebSessionId )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV8MetadataPropertiesInfoJSON = aP1_MetadataPropertiesInfoJSON;
			this.AV12Log = aP2_Log;
			this.AV13WebSessionId = aP3_WebSessionId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_MetadataPropertiesInfoJSON ,
								   SdtLogger aP2_Log ,
								   string aP3_WebSessionId )
		{
			setmetadataproperties objsetmetadataproperties;
			objsetmetadataproperties = new setmetadataproperties();
			objsetmetadataproperties.AV10MetaId = aP0_MetaId;
			objsetmetadataproperties.AV8MetadataPropertiesInfoJSON = aP1_MetadataPropertiesInfoJSON;
			objsetmetadataproperties.AV12Log = aP2_Log;
			objsetmetadataproperties.AV13WebSessionId = aP3_WebSessionId;
			objsetmetadataproperties.context.SetSubmitInitialConfig(context);
			objsetmetadataproperties.initialize();
			// The queued instance works on a pool thread with copies of the inputs; exceptions are
			// logged and thrown again.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objsetmetadataproperties);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setmetadataproperties)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12Log.startsection("Import metadata properties");
			// Template for progress messages: {0} takes the property id and {1} its value.
			AV14ImportingMetadataPropertyMsg = "Importing property '{0}' = '{1}'...";
			// Fills the collection that initialize created empty; each element is read back below
			// as a SdtMetadataProperty_EXPORT.
			AV11MetaProperties.FromJSonString(AV8MetadataPropertiesInfoJSON);
			// The collection uses one-based indexes. Example: with 3 items the loop reads items 1,
			// 2 and 3 and stops when the index reaches 4.
			AV17GXV1 = 1;
			while ( AV17GXV1 <= AV11MetaProperties.Count )
			{
				AV9MetadataProperty_ExpV2 = ((SdtMetadataProperty_EXPORT)AV11MetaProperties.Item(AV17GXV1));
				// Properties are written in array order, so if an id appears twice the later value
				// is the one written last.
				new setmetadataproperty(context ).execute( AV10MetaId,  AV9MetadataProperty_ExpV2.gxTpr_Id,  AV9MetadataProperty_ExpV2.gxTpr_Value) ;
				// The message is formatted from the template with the id and value, then logged
				// and sent to the UI for this web session.
				new logandnotifyui(context ).execute(  AV12Log,  new getimportingmsg2(context).executeUdp(  AV14ImportingMetadataPropertyMsg,  AV9MetadataProperty_ExpV2.gxTpr_Id,  AV9MetadataProperty_ExpV2.gxTpr_Value, true),  AV13WebSessionId) ;
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			// Closes the section opened above, using the same title.
			AV12Log.endsection("Import metadata properties", true);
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
			AV14ImportingMetadataPropertyMsg = "";
			// Recreated on each run, so a reused instance starts the parse with an empty
			// collection.
			AV11MetaProperties = new GxObjectCollection( context, "MetadataProperty_EXPORT", "GXquery", "SdtMetadataProperty_EXPORT", "GeneXus.Programs");
			AV9MetadataProperty_ExpV2 = new SdtMetadataProperty_EXPORT(context);
			context.Gx_err = 0;
		}

		private int AV17GXV1 ;
		private string AV10MetaId ;
		private string AV8MetadataPropertiesInfoJSON ;
		private string AV13WebSessionId ;
		private string AV14ImportingMetadataPropertyMsg ;
		[ObjectCollection(ItemType=typeof( SdtMetadataProperty_EXPORT ))]
		IGxCollection AV11MetaProperties ;
		private SdtMetadataProperty_EXPORT AV9MetadataProperty_ExpV2 ;
		private SdtLogger AV12Log ;
	}

}
