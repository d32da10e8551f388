/*
 * Builds a JSON text of the restrictions for one metadata id. The execute and executeUdp methods
 * store the id and logger in fields, call initialize to allocate empty collections, then run
 * executePrivate. executePrivate fetches the restrictions through getmetadatarestrictions and
 * copies each attribute name and its string values into export items. It then serializes the
 * export collection into the output string inside a logger section and finishes with cleanup.
 * executeSubmit instead prepares a fresh instance and runs its work on the thread pool.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class exportmetadatarestrictionsinfo : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup will close that context's connections.
		/// </summary>
		public exportmetadatarestrictionsinfo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves its connections
		/// open.
		/// </summary>
		public exportmetadatarestrictionsinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
				SdtLogger aP1_Log ,
				out string aP2_MetadataRestrictionsInfoJSON )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV15Log = aP1_Log;
			this.AV10MetadataRestrictionsInfoJSON = "" ;
			initialize();
			executePrivate();
			aP2_MetadataRestrictionsInfoJSON=this.AV10MetadataRestrictionsInfoJSON;
		}

		public string executeUdp( string aP0_MetaId ,
				SdtLogger aP1_Log )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV15Log = aP1_Log;
			this.AV10MetadataRestrictionsInfoJSON = "" ;
		
			initialize();
			executePrivate();
			aP2_MetadataRestrictionsInfoJSON=this.AV10MetadataRestrictionsInfoJSON;
			return AV10MetadataRestrictionsInfoJSON ;
		}

		public void executeSubmit( string aP0_MetaId ,
				SdtLogger aP1_Log ,
				out string aP2_MetadataRestrictionsInfoJSON )
		{
			exportmetadatarestrictionsinfo objexportmetadatarestrictionsinfo;
			objexportmetadatarestrictionsinfo = new exportmetadatarestrictionsinfo();
			objexportmetadatarestrictionsinfo.AV11MetaId = aP0_MetaId;
			objexportmetadatarestrictionsinfo.AV15Log = aP1_Log;
			objexportmetadatarestrictionsinfo.AV10MetadataRestrictionsInfoJSON = "" ;
			// The queued instance takes its submit configuration from this instance's context,
			// after its own context was created by the parameterless constructor.
			objexportmetadatarestrictionsinfo.context.SetSubmitInitialConfig(context);
			objexportmetadatarestrictionsinfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objexportmetadatarestrictionsinfo);
			// The out value is read from this instance's field, which still holds the empty string
			// from its own initialization rather than the queued instance's result.
			aP2_MetadataRestrictionsInfoJSON=this.AV10MetadataRestrictionsInfoJSON;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exportmetadatarestrictionsinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV15Log.startsection("Export metadata restrictions");
			// The temporary collection is handed to the fetch as an out argument, and whatever it
			// receives is copied back into the field.
			GXt_objcol_SdtMetadataRestriction1 = AV13MetadataRestrictions;
			new getmetadatarestrictions(context ).execute( AV11MetaId, out  GXt_objcol_SdtMetadataRestriction1) ;
			AV13MetadataRestrictions = GXt_objcol_SdtMetadataRestriction1;
			AV9MetadataRestrictions_EXPORT.Clear();
			AV18GXV1 = 1;
			// The collections are walked with 1-based indexes up to and including Count, so a
			// Count of 3 visits items 1, 2 and 3, and an empty collection skips the loop and
			// yields an empty export.
			while ( AV18GXV1 <= AV13MetadataRestrictions.Count )
			{
				AV12MetadataRestriction = ((SdtMetadataRestriction)AV13MetadataRestrictions.Item(AV18GXV1));
				AV8MetadataRestriction_EXPORT = new SdtMetadataRestriction_EXPORT(context);
				// The new export item is added before its fields are set; each restriction
				// produces exactly one export item, in source order.
				AV9MetadataRestrictions_EXPORT.Add(AV8MetadataRestriction_EXPORT, 0);
				AV8MetadataRestriction_EXPORT.gxTpr_Attname = AV12MetadataRestriction.gxTpr_Attname;
				// Clears the value list so the new item starts empty before the restriction's
				// values are copied in.
				AV8MetadataRestriction_EXPORT.gxTpr_Attvalues.Clear();
				AV19GXV2 = 1;
				while ( AV19GXV2 <= AV12MetadataRestriction.gxTpr_Values.Count )
				{
					AV14Value = (string)(AV12MetadataRestriction.gxTpr_Values.GetString( AV19GXV2));
					AV8MetadataRestriction_EXPORT.gxTpr_Attvalues.Add(AV14Value, 0);
					AV19GXV2 = (int)(AV19GXV2+1);
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			// The whole export collection becomes one JSON string, which is the only result
			// returned to callers.
			AV10MetadataRestrictionsInfoJSON = AV9MetadataRestrictions_EXPORT.ToJSonString(false);
			AV15Log.endsection("Export metadata restrictions", true);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes that context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, because the loops and serialization use these
		/// collections without null checks.
		/// </summary>
		public override void initialize( )
		{
			AV13MetadataRestrictions = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			GXt_objcol_SdtMetadataRestriction1 = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			AV9MetadataRestrictions_EXPORT = new GxObjectCollection( context, "MetadataRestriction_EXPORT", "GXquery", "SdtMetadataRestriction_EXPORT", "GeneXus.Programs");
			AV12MetadataRestriction = new SdtMetadataRestriction(context);
			AV8MetadataRestriction_EXPORT = new SdtMetadataRestriction_EXPORT(context);
			AV14Value = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// These are the 1-based loop counters for the outer and inner loops in executePrivate.
		/// </summary>
		int AV18GXV1 ;
		int AV19GXV2 ;
		private string AV11MetaId ;
		private string AV10MetadataRestrictionsInfoJSON ;
		private string AV14Value ;
		private string aP2_MetadataRestrictionsInfoJSON ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV13MetadataRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection GXt_objcol_SdtMetadataRestriction1 ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction_EXPORT ))]
		private IGxCollection AV9MetadataRestrictions_EXPORT ;
		private SdtMetadataRestriction AV12MetadataRestriction ;
		private SdtMetadataRestriction_EXPORT AV8MetadataRestriction_EXPORT ;
		private SdtLogger AV15Log ;
	}

}
