/*
 * Looks up the knowledge base whose location matches the directory named by a metadata entry.
 * executePrivate resolves the metadata for the id and the catalog directory for the application
 * path, then joins them into a full path. If a KB directory exists at that path, it scans the
 * catalog's KB collection for that location. Results leave through the out KB and the Found flag:
 * executeUdp returns only the flag, and executeSubmit queues a separate instance on the thread
 * pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class getkbformetadata : GXProcedure
	{
		public getkbformetadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public getkbformetadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public void release( )
		{
		}


		public void execute( string aP0_AppPath ,
		                     string aP1_MetaId ,
		                     out SdtKB aP2_KB ,
		                     out bool aP3_Found )
		{
			this.AV14AppPath = aP0_AppPath;
			this.AV11MetaId = aP1_MetaId;
			this.AV9KB = new SdtKB(context) ;
			this.AV13Found = false ;
			initialize();
			executePrivate();
			aP2_KB=this.AV9KB;
			aP3_Found=this.AV13Found;
		}

		public bool executeUdp( string aP0_AppPath ,
		                        string aP1_MetaId ,
		                        out SdtKB aP2_KB )
		{
			// The KB goes to this method's out parameter, and the flag is returned from AV13Found.
			execute(aP0_AppPath, aP1_MetaId, out aP2_KB, out aP3_Found);
			return AV13Found ;
		}

		public void executeSubmit( string aP0_AppPath ,
		                           string aP1_MetaId ,
		                           out SdtKB aP2_KB ,
		                           out bool aP3_Found )
		{
			getkbformetadata objgetkbformetadata;
			objgetkbformetadata = new getkbformetadata();
			objgetkbformetadata.AV14AppPath = aP0_AppPath;
			objgetkbformetadata.AV11MetaId = aP1_MetaId;
			objgetkbformetadata.AV9KB = new SdtKB(context) ;
			objgetkbformetadata.AV13Found = false ;
			objgetkbformetadata.context.SetSubmitInitialConfig(context);
			objgetkbformetadata.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgetkbformetadata);
			aP2_KB=this.AV9KB;
			aP3_Found=this.AV13Found;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getkbformetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Errors in the queued run are logged and rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGXqueryMetadata1 = AV12Metadata;
			new getmetadata(context).execute(  AV11MetaId, out  GXt_SdtGXqueryMetadata1) ;
			AV12Metadata = GXt_SdtGXqueryMetadata1;
			GXt_char2 = AV15KBCatalogDir;
			new getkbcatalogdir(context).execute(  AV14AppPath, out  GXt_char2) ;
			AV15KBCatalogDir = GXt_char2;
			// Paths are joined with a backslash; for example, catalog dir "C:\KBs" and Kbdir
			// "Sales" give "C:\KBs\Sales".
			AV16FullPath = AV15KBCatalogDir+"\\"+AV12Metadata.gxTpr_Kbdir;
			// When no KB directory exists at that path, the scan is skipped and Found stays false
			// from execute.
			if ( new existskbindirectory(context).executeUdp(  AV16FullPath) )
			{
				AV13Found = false ;
				AV17KBs = AV8KBCatalog.gxTpr_Kbcollection;
				AV20GXV1 = 1;
				// The collection is 1-based, and both sides of the comparison are upper-cased, so
				// letter case in the location does not matter. On a match the loop stops with
				// AV9KB holding that KB; without a match AV9KB is left on the last item checked.
				while ( AV20GXV1 <= AV17KBs.Count )
				{
					AV9KB = ((SdtKB)AV17KBs.Item(AV20GXV1));
					if ( StringUtil.StrCmp(StringUtil.Upper( AV9KB.gxTpr_Location), StringUtil.Upper( AV16FullPath)) == 0 )
					{
						AV13Found = true ;
						if (true) break;
					}
					AV20GXV1 = (int)(AV20GXV1+1);
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates fresh working objects so no values carry over from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV12Metadata = new SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
			AV15KBCatalogDir = "";
			GXt_char2 = "";
			AV16FullPath = "";
			AV17KBs = new GxExternalCollection( context, "SdtKB", "GeneXus.Programs");
			AV8KBCatalog = new SdtKBCatalog(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		int AV20GXV1 ;
		String AV14AppPath ;
		String AV11MetaId ;
		String AV15KBCatalogDir ;
		String GXt_char2 ;
		String AV16FullPath ;
		bool AV13Found ;
		bool aP3_Found ;
		[ObjectCollection(ItemType=typeof( SdtKB ))]
		IGxCollection AV17KBs ;
		SdtKB AV9KB ;
		SdtKBCatalog AV8KBCatalog ;
		SdtGXqueryMetadata AV12Metadata ;
		SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
		SdtKB aP2_KB ;
	}

}
