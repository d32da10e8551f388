/*
 * Post-processes a metadata post-info object in place by passing three of its parts to other
 * procedures in a fixed order: the runtime parameters go to gxpl_decodeparameters, the runtime
 * fields to gxpl_decodefields and the query info to gxpl_dereferencequeryinfo. Each part is copied
 * into a temporary field, passed by ref and then stored back, so any instance the callee leaves in
 * the ref argument replaces the original. execute runs this work on the caller's thread, while
 * executeSubmit hands a fresh instance to Submit.
 */
using System;
using System.Security;
using System.Security.Claims;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;


namespace QueryViewer.Services
{
	public class gxpl_decodemetadatapostinfo : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone use: it builds and loads its own context and sets IsMain, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public gxpl_decodemetadatapostinfo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Nested use: it shares the caller's context and leaves IsMain false, so cleanup does not
		/// close connections that the caller still uses.
		/// </summary>
		public gxpl_decodemetadatapostinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref Sdtgxpl_MetadataPostInfo aP0_PostInfo )
		{
			this.AV8PostInfo = aP0_PostInfo;
			initialize();
			executePrivate();
			aP0_PostInfo=this.AV8PostInfo;
		}

		public Sdtgxpl_MetadataPostInfo executeUdp( )
		{
			execute(ref aP0_PostInfo);
			return AV8PostInfo ;
		}

		public void executeSubmit( ref Sdtgxpl_MetadataPostInfo aP0_PostInfo )
		{
			gxpl_decodemetadatapostinfo objgxpl_decodemetadatapostinfo;
			objgxpl_decodemetadatapostinfo = new gxpl_decodemetadatapostinfo();
			objgxpl_decodemetadatapostinfo.AV8PostInfo = aP0_PostInfo;
			objgxpl_decodemetadatapostinfo.context.SetSubmitInitialConfig(context);
			objgxpl_decodemetadatapostinfo.initialize();
			Submit( executePrivateCatch,objgxpl_decodemetadatapostinfo);
			aP0_PostInfo=this.AV8PostInfo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_decodemetadatapostinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The sub-procedures take their argument by ref, so each part goes through a temporary
			// and is written back afterwards. All three share this instance's context.
			GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
			new QueryViewer.Services.gxpl_decodeparameters(context ).execute( ref  GXt_objcol_Sdtgxpl_Parameter1) ;
			AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
			GXt_objcol_Sdtgxpl_Field2 = AV8PostInfo.gxTpr_Runtimefields;
			new QueryViewer.Services.gxpl_decodefields(context ).execute( ref  GXt_objcol_Sdtgxpl_Field2) ;
			AV8PostInfo.gxTpr_Runtimefields = GXt_objcol_Sdtgxpl_Field2;
			GXt_Sdtgxpl_QueryInfo3 = AV8PostInfo.gxTpr_Queryinfo;
			new QueryViewer.Services.gxpl_dereferencequeryinfo(context ).execute( ref  GXt_Sdtgxpl_QueryInfo3) ;
			AV8PostInfo.gxTpr_Queryinfo = GXt_Sdtgxpl_QueryInfo3;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates empty placeholders for the temporaries. executePrivate overwrites each one with
		/// the object's own part before it is used.
		/// </summary>
		public override void initialize( )
		{
			GXt_objcol_Sdtgxpl_Parameter1 = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			GXt_objcol_Sdtgxpl_Field2 = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			GXt_Sdtgxpl_QueryInfo3 = new Sdtgxpl_QueryInfo(context);
		}

		private Sdtgxpl_MetadataPostInfo aP0_PostInfo ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field2 ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
		private Sdtgxpl_MetadataPostInfo AV8PostInfo ;
		private Sdtgxpl_QueryInfo GXt_Sdtgxpl_QueryInfo3 ;
	}

}
