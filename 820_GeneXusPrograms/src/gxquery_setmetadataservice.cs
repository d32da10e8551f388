using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The query API's set-metadata service: makes the metadata of the given name the current one of
	/// the caller's query context, as the query web panel does for its session (the metadata's id, its
	/// knowledge base's name and location, and the knowledge base's trunk version). Setup errors
	/// (initializegxqueryservice) come back with the context unchanged; a name that names no metadata,
	/// or a metadata whose knowledge base is not in the catalog, gives error 9002 (no knowledge base is
	/// selected) and leaves the context unchanged.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class gxquery_setmetadataservice : GXProcedure {
		public gxquery_setmetadataservice( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gxquery_setmetadataservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryContext aP0_GXqueryContextIn ,
							 string aP1_MetadataName ,
							 out IGxCollection aP2_GXqueryErrors ,
							 out SdtGXqueryContext aP3_GXqueryContextOut )
		{
			this.AV8GXqueryContextIn = aP0_GXqueryContextIn;
			this.AV9MetadataName = aP1_MetadataName;
			this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			this.AV11GXqueryContextOut = aP0_GXqueryContextIn;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV10GXqueryErrors;
			aP3_GXqueryContextOut=this.AV11GXqueryContextOut;
		}

		private void executePrivate( )
		{
			new initializegxqueryservice(context ).execute(  AV8GXqueryContextIn, out  AV10GXqueryErrors) ;
			if ( AV10GXqueryErrors.Count == 0 )
			{
				new getmetadatabyname(context ).execute(  AV9MetadataName, out  AV12Metadata, out  AV13Exist) ;
				AV15Found = false;
				if ( AV13Exist )
				{
					new getkbformetadata(context ).execute(  AV8GXqueryContextIn.gxTpr_Apppath,  AV12Metadata.gxTpr_Id, out  AV14KB, out  AV15Found) ;
				}
				if ( AV15Found )
				{
					AV11GXqueryContextOut.gxTpr_Currentmetaid = AV12Metadata.gxTpr_Id;
					AV11GXqueryContextOut.gxTpr_Currentmetaname = AV14KB.gxTpr_Name;
					AV11GXqueryContextOut.gxTpr_Currentkblocation = AV14KB.gxTpr_Location;
					AV11GXqueryContextOut.gxTpr_Currentversionid = (short)(AV14KB.gxTpr_Trunk.gxTpr_Id);
				}
				else
				{
					GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
					new makegxqueryerrors0(context ).execute(  9002, out  GXt_objcol_SdtGXqueryError1) ;
					AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				}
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
			AV12Metadata = new SdtGXqueryMetadata(context);
			AV14KB = new SdtKB(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV9MetadataName ;
		private bool AV13Exist ;
		private bool AV15Found ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV10GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGXqueryContext AV8GXqueryContextIn ;
		private SdtGXqueryContext AV11GXqueryContextOut ;
		private SdtGXqueryMetadata AV12Metadata ;
		private SdtKB AV14KB ;
	}
}
