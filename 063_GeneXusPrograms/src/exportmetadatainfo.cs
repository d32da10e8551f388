/*
 * Looks up a GXquery metadata record by id and returns a reduced JSON description of it. execute
 * stores the id, and initialize allocates the metadata holders and the SdtMetadata_Exp_V2 export
 * object. executePrivate loads the record through getmetadata, copies its name, source knowledge
 * base id and knowledge base directory into the export object, and serializes that object to JSON.
 * executeSubmit does the same work on a separate instance on a thread-pool thread.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class exportmetadatainfo : GXProcedure {
		public exportmetadatainfo( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// The caller's context is shared, and IsMain false leaves its connections open at cleanup.
		/// </summary>
		public exportmetadatainfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 out string aP1_MetadatainfoJSON )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV13MetadatainfoJSON = "" ;
			initialize();
			executePrivate();
			aP1_MetadatainfoJSON=this.AV13MetadatainfoJSON;
		}

		public string executeUdp( string aP0_MetaId )
		{
			// The JSON is received through the aP1_MetadatainfoJSON field and handed back as the
			// return value.
			execute(aP0_MetaId, out aP1_MetadatainfoJSON);
			return AV13MetadatainfoJSON ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   out string aP1_MetadatainfoJSON )
		{
			exportmetadatainfo objexportmetadatainfo;
			objexportmetadatainfo = new exportmetadatainfo();
			objexportmetadatainfo.AV8MetaId = aP0_MetaId;
			objexportmetadatainfo.AV13MetadatainfoJSON = "" ;
			objexportmetadatainfo.context.SetSubmitInitialConfig(context);
			objexportmetadatainfo.initialize();
			// The work runs on a pool thread and this method does not wait; the out value is read
			// from this instance's field, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ), objexportmetadatainfo);
			aP1_MetadatainfoJSON=this.AV13MetadatainfoJSON;
		}

		void executePrivateCatch(object stateInfo)
		{
			try {
				((exportmetadatainfo)(stateInfo)).executePrivate();
			}	
			catch ( Exception e) {
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGXqueryMetadata1 = AV10Metadata;
			// getmetadata fills its out parameter, and the loaded record then replaces the empty
			// one that initialize created.
			new getmetadata(context ).execute(  AV8MetaId, out  GXt_SdtGXqueryMetadata1) ;
			AV10Metadata = GXt_SdtGXqueryMetadata1;
			// Only these three properties are set on the export object before it is serialized.
			AV9Metadata_Exp_V2.gxTpr_Name = AV10Metadata.gxTpr_Name;
			AV9Metadata_Exp_V2.gxTpr_Sourcekbid = AV10Metadata.gxTpr_Sourcekbid;
			AV9Metadata_Exp_V2.gxTpr_Kbdir = AV10Metadata.gxTpr_Kbdir;
			// Passing false to ToJSonString produces the string that execute and executeUdp hand
			// back.
			AV13MetadatainfoJSON = AV9Metadata_Exp_V2.ToJSonString(false);
			cleanup();
		}

		public void cleanup()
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
			AV10Metadata = new SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
			// The export object must exist before executePrivate runs, because that method sets
			// its properties directly.
			AV9Metadata_Exp_V2 = new SdtMetadata_Exp_V2(context);
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private string AV13MetadatainfoJSON ;
		private string aP1_MetadatainfoJSON ;
		private SdtGXqueryMetadata AV10Metadata ;
		private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
		private SdtMetadata_Exp_V2 AV9Metadata_Exp_V2 ;
	}

}
